using UnityEngine;

public class cameraFollow : MonoBehaviour {

	Camera mainCamera;
	GameObject player;
	float cameraDistOffset = 75f;
	// Use this for initialization
	void Start () {
		mainCamera = GetComponent<Camera>();
		player = GameObject.Find ("TruffleTrack");
	}
	
	// Update is called once per frame
	void Update () {

		// Throws if no object named "TruffleTrack" existed when Start ran.
		Vector3 playerPosition = player.transform.position;
		// Copies x and y unchanged; z sits 75 units past the player.
		mainCamera.transform.position = new Vector3 (playerPosition.x, playerPosition.y, playerPosition.z + cameraDistOffset);
	}
}
