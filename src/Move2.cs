using UnityEngine;

/// <summary>
/// Same chase-or-patrol logic as Move, except the trigger grows to radius 1.5 while chasing. There
/// is no LookAt, so the Rotate calls build up into a continuous tumble about the left or right
/// axis.
/// </summary>
public class Move2 : MonoBehaviour {
	public enum state
	{
		CHASING,
		MOVING,
		DEAD
	}
	
	public Transform track;
	/// <summary>
	/// Has no default here; PriestMove2 sets it to 0 at start and then to 20, and while it is 0 the
	/// step is 0 and the object does not move.
	/// </summary>
	public float moveSpeed;
	public GameObject player;
	public state EnemyState;
	SphereCollider myCollider;
	public GameObject enemy;
	public bool CHASING = true;
	public float speed = 25;
	// Use this for initialization
	void Start () {
		enemy = this.gameObject;
		myCollider =  transform.GetComponent<SphereCollider>() ;
		EnemyState = state.MOVING;
	}
	
	void OnTriggerEnter(Collider other){
		
		if (other.gameObject.tag == "Player"){
			myCollider.radius = 1.5f;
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
		float step = moveSpeed * Time.deltaTime;
		
		switch (EnemyState){
			case state.MOVING:
			transform.position = Vector3.MoveTowards(transform.position, track.position, step);
			// Without a LookAt, these rotations add up frame after frame, at 25 degrees per second
			// by default.
			transform.Rotate(Vector3.left, speed * Time.deltaTime);
			break;
			case state.CHASING:
			transform.position = Vector3.MoveTowards(transform.position, player.transform.position, step);
			// Chasing rolls the other way, about Vector3.right, at a fixed 50 degrees per second
			// instead of speed.
			transform.Rotate(Vector3.right, 50 * Time.deltaTime);
			break;
		
		}
	}
}
