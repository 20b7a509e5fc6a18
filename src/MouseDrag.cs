/*
 * Moves this object to follow the mouse in a build view. The position is snapped to whole units
 * and raised by the build layer that Q and E choose. The cursor is hidden while the snapped spot
 * lies in the area x 0..20, z -20..0. Outside that area the cursor shows and the object stays
 * where it was.
 */
using UnityEngine;

public class MouseDrag : MonoBehaviour {
	
	private Vector3 screenPoint;
	private Vector3 scanPos;
	private Vector3 curPosition;
	private Vector3 curScreenPoint;
	public int buildLayer;
	public int rotation;
	
	public Camera buildCamera;
	public float gridSize = 1.0f;
	


	void Awake(){
	scanPos = gameObject.transform.position;
	// Depth is taken once here and reused by every Update, so the mouse ray always lands on the
	// plane at this object's starting distance from buildCamera.
	screenPoint = buildCamera.WorldToScreenPoint(scanPos);
	}
	void Update () {
		
		if(Input.GetKeyDown("r"))
			{
    		// Each press adds 90 degrees. The total is applied and reset only on a frame when the
    		// snapped position is inside the build area, so presses made outside it are stored
    		// until then.
    		rotation = rotation + 90;
			}
			
		if (Input.GetMouseButtonDown(1))
		{
			// A right click turns off the BoxCollider on the object named "BuildMode"; nothing in
			// this class turns it back on.
			GameObject node = GameObject.Find("BuildMode");
			BoxCollider box = node.GetComponent<BoxCollider>();
			box.enabled = false;
		}
		
		if (Input.GetKeyDown("q"))
    	{
    		buildLayer = buildLayer - 1;
    
    	}
    	else if (Input.GetKeyDown("e"))
    	{
    		buildLayer = buildLayer + 1;
    	}

		// Keeps the layer in 0..10, so pressing Q at 0 leaves it at 0.
		if (buildLayer < 0)
    	{
    	    buildLayer = 0;
    	}

    	if (buildLayer > 10)
    	{
    	    buildLayer = 10;
    	}
		
		
		
		
		curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		curPosition = buildCamera.ScreenToWorldPoint(curScreenPoint);
		

		
		// The value is rounded before it is scaled, so with gridSize 2 a world x of 3.6 becomes 4
		// * 2 = 8. With the default of 1 it simply snaps to the nearest integer.
		curPosition.x = (int)(Mathf.Round(curPosition.x) * gridSize);
		curPosition.z = (int)(Mathf.Round(curPosition.z) * gridSize);
		// The layer is added after rounding. For example, y 0.4 with buildLayer 3 gives 0 + 3 = 3.
		curPosition.y = (int)(Mathf.Round(curPosition.y) + buildLayer);
		
		if (curPosition.x < 0)
		{
			Cursor.visible = true;
		}
		 else if (curPosition.x > 20)
		{
			Cursor.visible = true;
		}
    	 else if (curPosition.z > 0)
		{
			Cursor.visible = true;
		}
		else if (curPosition.z < -20)
		{
			Cursor.visible = true;
		}
		else {
		Cursor.visible = false;
		transform.position = curPosition;
		transform.Rotate(0, rotation, 0);
		rotation = 0;
		}

	}
}
