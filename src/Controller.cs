/*
 * Moves the object's CharacterController from axis input and applies gravity every frame. Jumping
 * and attacking can only start while grounded. While the attack flag is set, any object tagged
 * Enemy that stays in this object's trigger is moved to a random ground-level point.
 */
using UnityEngine;

public class Controller : MonoBehaviour {
	
	public float speed = 15.0f;
	public float jumpSpeed = 8.0f;
	public float gravity = 20.0f;
	private Vector3 moveDirection = Vector3.zero;
	public bool attacking = false;
	public GameObject enemy;
	public float enemyMovement = 0;
	public float respawnX;
	public float respawnY;
	public float respawnZ;
		
	void Update() {
		CharacterController controller = GetComponent<CharacterController>();
		// On every grounded frame the attack flag is cleared and set again only if Attack is held
		// without Jump, so it stays unchanged while airborne.
		if (controller.isGrounded) {
			attacking = false;
			moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			if (Input.GetButton("Jump")) {
				moveDirection.y = jumpSpeed;
				
			}
			else if (Input.GetButton("Attack"))
			{
				attacking = true;
			}
		}
		moveDirection.y -= gravity * Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);
	}

	void OnTriggerStay(Collider other)
	{
		// Integer Random.Range excludes the maximum, so x and z fall between -200 and 199.
		respawnX = Random.Range (-200, 200);
		respawnY = 0;
		respawnZ = Random.Range (-200, 200);
		if (other.gameObject.tag == "Enemy")
		{
			enemy = other.gameObject;
			if (attacking)
			{
				enemy.transform.position = new Vector3 (respawnX, respawnY, respawnZ);
				
			}
		}
	}
}
