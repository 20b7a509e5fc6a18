/*
 * Each frame moves MainCamera along z to match the player and keeps the camera's own x and y.
 * Because Vector3 is a struct, the position is edited as a copy and then written back.
 */
using UnityEngine;

public class cameraScript : MonoBehaviour {
	public GameObject player;
	public Camera MainCamera;
	public Vector3 getPos;
	public Vector3 MainCameraPos;
	public float cameraHeight = 20;
	
	// Update is called once per frame
	void Update () {
	MainCameraPos = MainCamera.transform.position;
	getPos = player.transform.position;
	
	MainCameraPos.z = getPos.z;
	
	MainCamera.transform.position = MainCameraPos;
		
	}
}
