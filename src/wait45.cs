/*
 * Waits 46 seconds after the object wakes, then loads "Level 1".
 */
using UnityEngine;
using System.Collections;

public class wait45 : MonoBehaviour 
{

void Awake()
	{
		StartCoroutine(wait(46f));
	}
	
	IEnumerator wait(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel("Level 1");
	}

}
