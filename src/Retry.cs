/*
 * Public handlers that each load one fixed level scene by name.
 */
using UnityEngine;

public class Retry: MonoBehaviour 
{
	public void RetryLevel1()
	{
		Application.LoadLevel("Level 1");
	}

	public void RetryLevel2()
	{
		Application.LoadLevel("Level2");
	}

	public void RetryLevel3()
	{
		Application.LoadLevel("Level 3");
	}

}
