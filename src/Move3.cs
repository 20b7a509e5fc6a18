using UnityEngine;

/// <summary>
/// A variant of Move that reacts only to an object named "Sir Truffle", not to the Player tag. It
/// keeps a 0.3 trigger radius on both entry and exit, and its state is private, so other scripts
/// cannot set it.
/// </summary>
public class Move3 : MonoBehaviour {
	public enum state
	{
		CHASING,
		MOVING,
		DEAD
	}
	
	public Transform track;
	public GameObject player;
	state EnemyState;
	SphereCollider myCollider;
	/// <summary>
	/// At the default of 50, a 0.02 s frame moves up to 1 unit, five times the step of Move.
	/// </summary>
	public float moveSpeed = 50;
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
		
		if (other.gameObject.name == "Sir Truffle"){
			myCollider.radius = 0.3f;
			EnemyState = state.CHASING;
			player = other.gameObject;
			
		}
	}
	
	void OnTriggerExit(Collider other){
		
		if (other.gameObject.name == "Sir Truffle"){
			EnemyState = state.MOVING;
			player = other.gameObject;
			// Exit sets the same radius as entry, so the point where the chase starts and the
			// point where it ends are at the same distance.
			myCollider.radius = 0.3f;
		}
	}
	
	// Update is called once per frame
	void Update () {
		float step = moveSpeed * Time.deltaTime;
		
		switch (EnemyState){
			case state.MOVING:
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
