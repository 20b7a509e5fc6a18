/*
 * Moves the Priest backward until an "End" trigger, then plays a timed sequence. It shows four
 * spheres one after another and then releases four ghosts driven by Move2. The ghosts are frozen
 * at start by setting their Move2 speed to 0.
 */
using UnityEngine;
using System.Collections;

public class PriestMove2 : MonoBehaviour {
	
	public GameObject Priest;
	public GameObject sphere1;
	public GameObject sphere2;
	public GameObject sphere3;
	public GameObject sphere4;
	public GameObject Ghost1;
	public GameObject Ghost2;
	public GameObject Ghost3;
	public GameObject Ghost4;
	public bool Move = true;
	public int moveSpeed = 20;
	
	void Start () {
		// A Move2 step is moveSpeed * deltaTime, so 0 holds each ghost in place until Delay sets
		// the speed to 20.
		Ghost1.GetComponent<Move2>().moveSpeed = 0;
		Ghost2.GetComponent<Move2>().moveSpeed = 0;
		Ghost3.GetComponent<Move2>().moveSpeed = 0;
		Ghost4.GetComponent<Move2>().moveSpeed = 0;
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
			// Each "End" entry starts its own coroutine; a second entry would run a second copy of
			// the sequence.
			StartCoroutine(Delay());
			
			
			
        }
	}
	/// <summary>
	/// Measured from the trigger, the spheres show at 3, 4, 5 and 6 seconds and the ghosts move at
	/// 8 seconds. Each wait counts from the end of the one before it.
	/// </summary>
	IEnumerator Delay() {
    	yield return new WaitForSeconds(3);
		sphere1.GetComponent<MeshRenderer>().enabled = true;
    	yield return new WaitForSeconds(1);
    	sphere2.GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(1);
		sphere3.GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(1);
		sphere4.GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(2);
		Ghost1.GetComponent<Move2>().moveSpeed = 20;
		Ghost2.GetComponent<Move2>().moveSpeed = 20;
		Ghost3.GetComponent<Move2>().moveSpeed = 20;
		Ghost4.GetComponent<Move2>().moveSpeed = 20;
	}
	
	
}
