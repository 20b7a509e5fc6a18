/*
 * Enemy movement with two states. By default the object heads to track; an object tagged "Player"
 * entering its SphereCollider trigger switches it to chasing that object until it leaves. The
 * trigger radius is 0.6 while chasing and 1.0 after exit. DEAD has no case in Update, so an enemy
 * in that state does not move.
 */
using UnityEngine;

public class Move : MonoBehaviour {
	public enum state
	{
		CHASING,
		MOVING,
		DEAD
	}
	
	public Transform track;
	public GameObject player;
	public state EnemyState;
	SphereCollider myCollider;
	public float moveSpeed = 10;
	public GameObject enemy;
	public bool CHASING = true;
	public float speed = 10;
	// Use this for initialization
	void Start () {
		enemy = this.gameObject;
		myCollider =  transform.GetComponent<SphereCollider>() ;
		EnemyState = state.MOVING;
	}
	
	void OnTriggerEnter(Collider other){
		
		if (other.gameObject.tag == "Player"){
			// The radius changes on entry and exit, so the chase ends at a different distance from
			// the one where it began.
			myCollider.radius = 0.6f;
			EnemyState = state.CHASING;
			player = other.gameObject;
			
		}
	}
	
	void OnTriggerExit(Collider other){
		
		if (other.gameObject.tag == "Player"){
			EnemyState = state.MOVING;
			player = other.gameObject;
			myCollider.radius = 1.0f;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Each frame moves at most moveSpeed * deltaTime, for example 10 * 0.02 = 0.2 units.
		// MoveTowards stops exactly on the target instead of passing it.
		float step = moveSpeed * Time.deltaTime;
		
		switch (EnemyState){
			case state.MOVING:
			// LookAt resets the facing every frame, so the Rotate below only adds a small yaw
			// offset each frame instead of a steady spin.
			transform.LookAt(track);
			transform.position = Vector3.MoveTowards(transform.position, track.position, step);
			transform.Rotate(Vector3.up, speed * Time.deltaTime);
			break;
			case state.CHASING:
			transform.position = Vector3.MoveTowards(transform.position, player.transform.position, step);
			transform.LookAt(player.transform);
			transform.Rotate(Vector3.up, 50 * Time.deltaTime);
			break;
		
		}
	}
}
