/*
 * Destroys any object tagged "Enemy" that enters this object's trigger.
 */
using UnityEngine;

public class attack : MonoBehaviour {
	
	public GameObject ghost;
	
	void OnTriggerEnter(Collider other){
	
		if (other.gameObject.tag == "Enemy"){
			Destroy(other.gameObject);
			}
	}
	
}
