/*
 * Player controller. W/S move along the facing, A/D turn, and holding the left mouse button
 * attacks with sound and animation. While a trigger overlaps, a coloured enemy is destroyed only
 * if attack is true and that colour's bubble field equals 1. A kill sets that colour's dead flag,
 * which from then on activates its object and smoke every frame. It also sets the active flag, and
 * the HUD appears once all four are set.
 */
using UnityEngine;

public class PlayerScript2 : MonoBehaviour {
	
	public bool attack;
	public float movementSpeed;
	public bool attacking;
	public GameObject enemy;
	public float enemyMovement;
	public float respawnX;
	public float respawnY;
	public float respawnZ;
	/// <summary>
	/// Set from outside, for example by GreenDomeDetect for GreenBubble. Only the exact value 1
	/// allows a kill of the matching colour.
	/// </summary>
	public float Bubble = 0;
	public float BlueBubble = 0;
	public float GreenBubble = 0;
	public float OrangeBubble = 0;

	public GameObject red;
	public GameObject blue;
	public GameObject green;
	public GameObject orange;
	
	public GameObject redSmoke;
	public GameObject blueSmoke;
	public GameObject greenSmoke;
	public GameObject orangeSmoke;
	
	public bool redActive;
	public bool blueActive;
	public bool greenActive;
	public bool orangeActive;
	
	public bool reddead;
	public bool bluedead;
	public bool greendead;
	public bool orangedead;
	AudioSource audio;
	
	public GameObject HUD;
	// Rotation speed
	public float rotationSpeed = 350;
	
	// Jump speed
	public float jumpSpeed = 8;
	
	// Gravity control
	public float gravity = 20;

	Vector3 moveDirection = Vector3.zero;
	
	void Start () {
	
		movementSpeed = 40;
		GetComponent <Animation> ().Play("Wait");
		attack = false;
		audio = GetComponent<AudioSource> ();
	}
	
	void OnTriggerStay(Collider other){
		 // These coordinates are rolled again on every OnTriggerStay call, whatever the other
		 // collider is.
		 respawnX = Random.Range(220, 180);
		 respawnY = 0;
		 respawnZ = Random.Range(100, -100);
	
		// OnTriggerStay runs every physics step while overlapping, so an enemy is destroyed on the
		// first step where attack and its bubble line up. Tags are checked in order and only the
		// first match is handled.
		if (other.gameObject.tag == "RedEnemy"){
			enemy = other.gameObject;
			if (attack == true && Bubble == 1){
				Destroy(enemy);
				reddead = true;
   				redActive = true;
			}
		}
		
			else if (other.gameObject.tag == "BlueEnemy"){
			enemy = other.gameObject;
			if (attack == true && BlueBubble == 1){
				Destroy(enemy);
				bluedead = true;
				blueActive = true;
			}
		}
		
		else if (other.gameObject.tag == "GreenEnemy"){
			enemy = other.gameObject;
			if (attack == true && GreenBubble == 1){
				Destroy(enemy);
				greendead = true;
   				greenActive = true;
			}
		}
		
		else if (other.gameObject.tag == "OrangeEnemy"){
			enemy = other.gameObject;
			if (attack == true && OrangeBubble == 1){
				Destroy(enemy);
				orangedead = true;
				orangeActive = true;
			}
		}
			
	}

	void Update () {
		// The dead flags are never cleared here, so these SetActive calls repeat every frame after
		// a kill.
		if(reddead == true){
			red.SetActive (true);
			redSmoke.SetActive (true);
			
		}
		if(bluedead == true){
			blue.SetActive (true);
			blueSmoke.SetActive (true);
			
		}
		if(greendead == true){
			green.SetActive (true);
			greenSmoke.SetActive (true);
			
		}
		if(orangedead == true){
			orange.SetActive (true);
			orangeSmoke.SetActive (true);
			
		}
	
		// Attacking halves the speed from 40 to 20; rotationSpeed is 350 in both branches.
		if (attack == true){
			movementSpeed = 20;
			rotationSpeed = 350;
		}
		else
		{
			movementSpeed = 40;
			rotationSpeed = 350;
		}
		if(Input.GetKey ("w")){
            // At 40 units per second and a 0.02 s frame, one frame moves 0.8 units.
            transform.position += transform.forward * Time.deltaTime * movementSpeed;
			if(attack == false){
			GetComponent <Animation> ().Play("Walk");
			GetComponent <Animation> ().Stop("Wait");
			}
		}
		if(Input.GetKey ("s")){
            transform.position -= transform.forward * Time.deltaTime * movementSpeed;
			if(attack == false){
			GetComponent <Animation> ().Play("Walk");
			GetComponent <Animation> ().Stop("Wait");
			}
		}
		if(Input.GetKey ("a")){
            transform.Rotate(-Vector3.up * Time.deltaTime * rotationSpeed);
			if(attack == false){
			GetComponent <Animation> ().Play("Walk");
			GetComponent <Animation> ().Stop("Wait");
			}
		}
		if(Input.GetKey ("d")){
            transform.Rotate(Vector3.up * Time.deltaTime * rotationSpeed);
			if(attack == false){
			GetComponent <Animation> ().Play("Walk");
			GetComponent <Animation> ().Stop("Wait");
			}
		}
		// Letting go of any one key plays Wait, even if another movement key is still held.
		if(Input.GetKeyUp ("w")){
			GetComponent <Animation> ().Play("Wait");
			GetComponent <Animation> ().Stop("Walk");
		}
		if(Input.GetKeyUp ("s")){
			GetComponent <Animation> ().Play("Wait");
			GetComponent <Animation> ().Stop("Walk");
		}
		if(Input.GetKeyUp ("a")){
			GetComponent <Animation> ().Play("Wait");
			GetComponent <Animation> ().Stop("Walk");
		}
		if(Input.GetKeyUp ("d")){
			GetComponent <Animation> ().Play("Wait");
			GetComponent <Animation> ().Stop("Walk");
		}
		// Runs every frame the button is held; the sound starts again only once it has ended.
		if(Input.GetMouseButton (0)){
		
			attack = true;
			if(!audio.isPlaying){
				audio.Play();
			}
			GetComponent <Animation> ().Play("Attack");
			GetComponent <Animation> ().Stop("Walk");
			GetComponent <Animation> ().Stop("Wait");
		}
		
		// Only the release sets attack back to false, so a kill needs the button held while the
		// overlap is reported.
		if(Input.GetMouseButtonUp (0)){
			attack = false;
			GetComponent <Animation> ().Play("Wait");
		}
		
		// The HUD needs all four colours killed, in any order.
		if (redActive == true && blueActive == true && greenActive == true && orangeActive == true){
			HUD.SetActive (true);
		
			}
	}
}
