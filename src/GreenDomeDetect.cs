/*
 * Mirrors whether the object named "Sir Truffle" is inside this trigger into the player's
 * PlayerScript2.GreenBubble, writing 1 or 0 every frame; PlayerScript2 needs GreenBubble at 1
 * before a green enemy can be destroyed.
 */
using UnityEngine;

public class GreenDomeDetect : MonoBehaviour {

public GameObject player;
private float bubble;
	
	// Update is called once per frame
	void Update () {
	
	if (bubble == 1){
	print (1);
	player.GetComponent<PlayerScript2> ().GreenBubble = 1;
	}	
	if (bubble == 0){
	print (0);
	player.GetComponent<PlayerScript2> ().GreenBubble = 0;
	}
	}
	
	void  OnTriggerEnter (Collider other ) {
      
        if(other.gameObject.name=="Sir Truffle") {
			print ("test");
		bubble = 1;
		}
   
    }

		void  OnTriggerExit (Collider other ) {
      
        if(other.gameObject.name=="Sir Truffle") { 
		bubble = 0;
		}
   
     }
}           	
