/*
 * Keeps the count of Enemy-tagged objects near ten by cloning existing enemies at random ground
 * points. Update recounts every frame and, while the count is not ten, schedules spawnEnemy to run
 * after three seconds. spawnEnemy spawns at most one clone and then cancels every pending invoke.
 */
using UnityEngine;

public class Spawn : MonoBehaviour 
{
	public GameObject[] enemies;
	public int amount;
	public Quaternion rotation = Quaternion.Euler(77.21396f, 0f, 0f);
	private Vector3 spawnPoint;


	void Update()
	{
		enemies = GameObject.FindGameObjectsWithTag("Enemy");
		amount = enemies.Length;
		if(amount != 10)
		{
			InvokeRepeating("spawnEnemy",3.0f,8.0f);
		}

	}

	void spawnEnemy()
	{
			
			// Integer Random.Range excludes its maximum, so x and z fall in -200..199.
			spawnPoint.x = Random.Range(-200, 200);
			spawnPoint.z = Random.Range(-200, 200);
			spawnPoint.y = -0.5f;
			if(enemies.Length > 0)
			{
				Instantiate(enemies[Random.Range(0,enemies.Length)],spawnPoint,rotation);
			}
			CancelInvoke();
	}

}
