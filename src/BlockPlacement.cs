using UnityEngine;

public class BlockPlacement : MonoBehaviour {

	public int buildLayer;


	public int gridSize = 1;

	public GameObject InUse;

	public GameObject Stone_Block;

	public GameObject Club_Window;

	public GameObject errorText;

	public int rotation;

	private Animation NoSpawnPointBuild;
	public Camera buildCamera;
	public Vector3 curScreenPoint;
	public Vector3 scanPos;

	public Vector3 screenPoint; // where will the new building appear on screen

	void Awake()
	{
		scanPos = this.gameObject.transform.position;
		// The screen depth is fixed once from this object's position, and every click reuses it so
		// the mouse maps onto that plane.
		screenPoint = buildCamera.WorldToScreenPoint(scanPos);
		NoSpawnPointBuild = errorText.GetComponent<Animation>();
	}
	public void ChooseBlock(GameObject ChosenBlock)
	{
		InUse = ChosenBlock;
	}

	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown("r")) {
			// Not wrapped at 360; Quaternion.Euler accepts larger angles.
			rotation = rotation + 90;
			print(rotation);
		}
		if (Input.GetKeyDown("q")) {
			buildLayer -= 1;
		}
		else if (Input.GetKeyDown("e")) {
			buildLayer += 1;
		}
		// Keeps the build height between 0 and 10.
		if (buildLayer < 0) {
			buildLayer = 0;
		}
		if (buildLayer > 10) {
			buildLayer = 10;
		}

		if (Input.GetMouseButtonDown(0)) {
			Vector3 spawn = Input.mousePosition; //takes the position of the mouse
			curScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
			spawn = buildCamera.ScreenToWorldPoint (curScreenPoint);//takes the mouse position on the screen and change it to World Space
			// Rounds, then scales by gridSize: x 3.6 with gridSize 2 gives 8.
			spawn.x = (int) (Mathf.Round (spawn.x) * gridSize);
			spawn.z = (int) (Mathf.Round (spawn.z) * gridSize);
			// The layer raises the block: a y of 1 on layer 3 gives 4.
			spawn.y = (int)(Mathf.Round (spawn.y) + buildLayer);

			// Only cells with x from 0 to 20 and z from -20 to 0 are accepted.
			if (spawn.x < 0) {
				print ("Out Of Bounds");
			} else if (spawn.x > 20) {
				print ("Out Of Bounds");
			} else if (spawn.z > 0) {
				print ("Out Of Bounds");
			} else if (spawn.z < -20) {
				print ("Out Of Bounds");
			} else if (spawn.x == 10 && spawn.z == -10 && spawn.y < 3) {
				print ("Spawn");
				NoSpawnPointBuild.Play();
			} else {
				Instantiate (InUse, spawn, Quaternion.Euler(0, rotation, 0)); //Creates the object at that spot
				// Rotation resets only after a successful placement, so rejected clicks keep it.
				rotation = 0;
			}
		}
		}
	}
