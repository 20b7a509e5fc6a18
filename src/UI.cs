/*
 * An empty behaviour: neither Start nor Update does any work.
 */
using UnityEngine;

public class UI: MonoBehaviour {
	
	void Start()
	{
		
	}
	
	
	void Update()
	{
		
	}



}
