/*
 * Quits the application when an object tagged "Player" enters this trigger.
 */
using UnityEngine;

public class PortalScript : MonoBehaviour {
	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Player"){
			Application.Quit ();
			print ("triggered");
		}
	}
}
