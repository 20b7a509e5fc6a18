/*
 * Drives the player from keyboard and mouse. W and S move along the facing direction, and A and D
 * turn. Holding the left button sets attack, plays the attack animation and sound, and cuts move
 * speed from 40 to 20. Update owns the attack flag and OnTriggerStay reads it, so an Enemy-tagged
 * collider touching the player while the button is held is moved to a random point. Walk and Wait
 * swap on key press and release, but movement keys do not switch animations while attacking.
 */
using UnityEngine;

public class playerscript : MonoBehaviour
{
	public bool attack;
	public bool attacking;
	
	public float rotationSpeed = 350.0f;
	public float movementSpeed = 40.0f;
	public float jumpSpeed = 8.0f;
	public float gravity = 20.0f;
	private Vector3 moveDirection = Vector3.zero;
	public float enemyMovement;
	public GameObject enemy;
	public float respawnX;
	public float respawnY;
	public float respawnZ;

	AudioSource audio;


    void Start()
	{
		GetComponent<Animation>().Play("Wait");
		attack = false;
		audio = GetComponent<AudioSource>();
	
	}

	/// <summary>
	/// Runs each physics step while a collider stays inside the trigger. Respawn coordinates are
	/// rolled on every call, enemy or not: x in -20..199 and z in 50..399, because integer Range
	/// excludes its maximum.
	/// </summary>
	void OnTriggerStay (Collider other) 
	{
		respawnX = Random.Range(-20, 200);
		respawnY = 0;
		respawnZ = Random.Range(50, 400);

		if(other.gameObject.tag == "Enemy")
		{
			enemy = other.gameObject;

			if(attack)
			{
				enemy.transform.position = new Vector3(respawnX, respawnY,respawnZ);
			}
		}
	}

	void Update ()
	{
		if(attack)
		{
			movementSpeed = 20.0f;
			rotationSpeed = 350.0f;
		}
		else
		{
			movementSpeed = 40.0f;
			rotationSpeed = 350.0f;
		}

		// Player up
		if(Input.GetKey(KeyCode.W))
		{	
			// Scaling by deltaTime makes speed per second. At 40 units and 60 fps, the player
			// moves about 0.67 units per frame.
			transform.position += transform.forward * Time.deltaTime * movementSpeed;
			if(!attack)
			{
				GetComponent<Animation>().Play("Walk");
				GetComponent<Animation>().Stop("Wait");
			}
		}

		//Player Down
		if(Input.GetKey(KeyCode.S))
		{	
			transform.position -= transform.forward * Time.deltaTime * movementSpeed;
			if(!attack)
			{
				GetComponent<Animation>().Play("Walk");
				GetComponent<Animation>().Stop("Wait");
			}
		}

		// Player Left
		if(Input.GetKey(KeyCode.A))
		{
			transform.Rotate(-Vector3.up*Time.deltaTime* rotationSpeed);
			if(!attack)
			{
				GetComponent<Animation>().Play("Walk");
				GetComponent<Animation>().Stop("Wait");
			}
		}
		// Player Right
		if(Input.GetKey(KeyCode.D))
		{
			transform.Rotate(Vector3.up *Time.deltaTime* rotationSpeed);
			if(!attack)
			{
				GetComponent<Animation>().Play("Walk");
				GetComponent<Animation>().Stop("Wait");
			}
		}

		// Player Idle
		if(Input.GetKeyUp(KeyCode.W))
		{
			GetComponent<Animation>().Play("Wait");
			GetComponent<Animation>().Stop("Walk");

		}
		if(Input.GetKeyUp(KeyCode.S))
		{
			GetComponent<Animation>().Play("Wait");
			GetComponent<Animation>().Stop("Walk");
		}
		if(Input.GetKeyUp(KeyCode.A))
		{
			GetComponent<Animation>().Play("Wait");
			GetComponent<Animation>().Stop("Walk");
		}
		if(Input.GetKeyUp(KeyCode.D))
		{
			GetComponent<Animation>().Play("Wait");
			GetComponent<Animation>().Stop("Walk");
		}

		// Player Attack
		if(Input.GetMouseButton(0))
		{
			attack = true;
			if(!audio.isPlaying)
			{
				audio.Play();
			}
			GetComponent<Animation>().Play("Attack");
			GetComponent<Animation>().Stop("Walk");
			GetComponent<Animation>().Stop("Wait");
		}
		if(Input.GetMouseButtonUp(0))
		{
			attack = false;
			GetComponent<Animation>().Play("Wait");
		}
	
	}

}
