/*
 * Sets the player's OrangeBubble field each frame to 1 while "Sir Truffle" is inside this trigger
 * and 0 after it leaves.
 */
using UnityEngine;

public class DomeDetectOrange : MonoBehaviour {
	public GameObject player;
	private float bubble;
	/// <summary>
	/// The field is written every frame, so any other change to OrangeBubble is overwritten on the
	/// next Update.
	/// </summary>
	void Update () {
		if (bubble == 1) {
			print (1);
			player.GetComponent<PlayerScript2> ().OrangeBubble = 1;
		}
		if (bubble == 0) {
			print (0);
			player.GetComponent<PlayerScript2> ().OrangeBubble = 0;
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
