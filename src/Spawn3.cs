/*
 * Keeps the count of Enemy-tagged objects near twenty. Each frame, Update recounts and, while the
 * count differs, schedules spawnEnemy. spawnEnemy clones a random existing enemy at a random point
 * and then cancels all pending invokes.
 */
using UnityEngine;

public class Spawn3 : MonoBehaviour 
{
	public GameObject[] enemies;
	public int amount;
	public Quaternion rotation = Quaternion.Euler(77.21396f, 0f, 0f);
	private Vector3 spawnPoint;


	void Update()
	{
		enemies = GameObject.FindGameObjectsWithTag("Enemy");
		amount = enemies.Length;
		if(amount != 20)
		{
			InvokeRepeating("spawnEnemy",3.0f,8.0f);
		}

	}

	void spawnEnemy()
	{
			
			spawnPoint.x = Random.Range(-60, -280);
			spawnPoint.z = Random.Range(50, 400);
			spawnPoint.y = -0.5f;
			// With no enemy present there is nothing to clone, so no enemy can appear until one
			// exists again.
			if(enemies.Length > 0)
			{
				Instantiate(enemies[Random.Range(0,enemies.Length)],spawnPoint,rotation);
			}
			CancelInvoke();
	}

}
