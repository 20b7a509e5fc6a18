/*
 * Sets the player's PlayerScript2 Bubble field each frame: 1 while the object named "Sir Truffle"
 * is inside this trigger, otherwise 0.
 */
using UnityEngine;

public class DomeDetect : MonoBehaviour {
	public GameObject player;
	private float bubble;
	void Update () {
		// The flag starts at 0, so Bubble is cleared every frame until the first entry.
		if (bubble == 1) {
			print (1);
			player.GetComponent<PlayerScript2> ().Bubble = 1;
		}
		if (bubble == 0) {
			print (0);
			player.GetComponent<PlayerScript2> ().Bubble = 0;
		}
	}
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.name == "Sir Truffle") {
			print("test");
			bubble = 1;
		}
	}
	void OnTriggerExit(Collider other) {
		if (other.gameObject.name == "Sir Truffle") {
			bubble = 0;
		}
	}
}
