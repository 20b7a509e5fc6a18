using UnityEngine;

public class start : MonoBehaviour 
{
	/// <summary>
	/// Unity calls this Start on scene load too, so this object jumps straight to "Sam Start".
	/// </summary>
	public void Start()
	{
		Application.LoadLevel("Sam Start");
	}

	public void Exit()
	{
		Application.Quit();
	}
}
