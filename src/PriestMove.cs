/*
 * Moves the Priest object along its local -forward axis at moveSpeed units per second. When this
 * object's trigger meets one tagged "End", the Priest stops and Win is activated.
 */
using UnityEngine;

public class PriestMove : MonoBehaviour {
	
	public GameObject Priest;
	public bool Move = true;
	public int moveSpeed = 10;
	public GameObject Win;
	// Update is called once per frame
	void Update () {
		if (Move == true){
		Priest.transform.Translate (-Vector3.forward * Time.deltaTime * moveSpeed);
		}
	}
	
	void OnTriggerEnter(Collider other){
		if (other.tag == "End"){
			Move = false;
			Win.SetActive (true);
        }
	}
}
