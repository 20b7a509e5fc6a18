using UnityEngine;

public class start : MonoBehaviour 
{
	/// <summary>
	/// Loads "Sam Start" when the menu's button calls it.
	/// </summary>
	public void StartGame()
	{
		Application.LoadLevel("Sam Start");
	}

	public void Exit()
	{
		Application.Quit();
	}
}
