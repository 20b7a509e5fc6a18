/*
 * Moves the Priest backward until an "End" trigger. It then deactivates manager, destroys every
 * active object tagged "Enemy", and shows Portal and King.
 */
using UnityEngine;

public class PriestMove3 : MonoBehaviour {
	
	public GameObject Priest;
	public bool Move = true;
	public int moveSpeed = 10;
	public GameObject[] Aenemy;
	public GameObject manager;
	public GameObject Portal;
	public GameObject King;
	
	
	void Start () {
		Move = true;
		}
	
	// Update is called once per frame
	void Update () {
		if (Move == true){
		Priest.transform.Translate (-Vector3.forward * Time.deltaTime * moveSpeed);
		}
	}
	
	void OnTriggerEnter(Collider other){
		if (other.tag == "End"){
			Move = false;
			print ("LEVEL FINISHED");
			manager.SetActive (false);
			// FindGameObjectsWithTag returns only active objects, so inactive enemies are left in
			// place.
			Aenemy = GameObject.FindGameObjectsWithTag ("Enemy");
			for(int i = 0; i<Aenemy.Length; i++)
			{
			Destroy(Aenemy[i]);
			}
			
			Portal.SetActive(true);
			// Turning off this object's BoxCollider stops it from raising any more trigger events,
			// so the finish steps are not run again.
			GetComponent<BoxCollider>().enabled = false;
			King.SetActive(true);
        }
	}
}
