/*
 * Tests the ghost scripts. The Move variants head for a track and chase a Player-tagged body, and
 * each has its own expected sphere radius while chasing and after the player leaves. The Spawn
 * variants are expected to clone a scene ghost tagged Enemy after three seconds until their count
 * is full.
 */
using System;
using UnityEngine;
using Xunit;

public class GhostTests : Scene {

	static double Distance(Vector3 a, Vector3 b) {
		Vector3 d = a - b;
		return Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
	}

	[Theory]
	[InlineData(typeof(Move), 0.6f, 1f)]
	[InlineData(typeof(Move2), 1.5f, 1f)]
	[InlineData(typeof(Move3), 0.3f, 0.3f)]
	public void MoveHeadsForItsTrackAndChasesAPlayerUntilItLeaves(Type script, float chaseRadius, float exitRadius) {
		SphereCollider sense = Body("Ghost", "Enemy", Vector3.zero);
		dynamic move = sense.gameObject.AddComponent(script);
		Transform track = new GameObject("Track").transform;
		track.position = new Vector3(0, 0, 100);
		move.track = track;
		move.moveSpeed = 10f;
		Run(1);
		// At moveSpeed 10, one second is expected to carry the ghost from the origin to z 10 on
		// its way to the track at z 100.
		Assert.Equal(10, sense.transform.position.z, 3);

		Engine.Trigger("OnTriggerEnter", sense, Body("Priest", "Untagged", new Vector3(30, 0, 10)));
		Assert.Equal(0.5f, sense.radius);
		SphereCollider hero = Body("Sir Truffle", "Player", new Vector3(30, 0, 10));
		Engine.Trigger("OnTriggerEnter", sense, hero);
		Assert.Equal(chaseRadius, sense.radius);
		Run(1);
		// Chasing the hero at (30, 0, 10) for a second is expected to move the ghost from (0, 0,
		// 10) to (10, 0, 10).
		Assert.Equal(10, sense.transform.position.x, 3);
		Assert.Equal(10, sense.transform.position.z, 3);

		Engine.Trigger("OnTriggerExit", sense, hero);
		Assert.Equal(exitRadius, sense.radius);
		Run(1);
		// Heading back, the track is sqrt(10² + 90²) ≈ 90.55 from (10, 0, 10), and one second at
		// 10 is expected to leave ≈ 80.55.
		Assert.Equal(Math.Sqrt(10 * 10 + 90 * 90) - 10, Distance(sense.transform.position, track.position), 3);
	}

	[Theory]
	[InlineData(typeof(Spawn), 10, -200, 199, -200, 199)]
	[InlineData(typeof(Spawn3), 20, -279, -60, 50, 399)]
	public void SpawnAddsOneGhostAfterThreeSecondsUntilItsCountIsReached(Type script, int full, int minX, int maxX, int minZ, int maxZ) {
		new GameObject("Spawner").AddComponent(script);
		// Starting with full - 1 ghosts, one clone is expected between 2.9 s and 3.1 s and none
		// more over the next four seconds.
		for (int i = 1; i < full; i++) {
			Body("Ghost", "Enemy", Vector3.zero);
		}
		Run(2.9f);
		Assert.Equal(full - 1, GameObject.FindGameObjectsWithTag("Enemy").Length);
		Run(0.2f);
		Assert.Equal(full, GameObject.FindGameObjectsWithTag("Enemy").Length);
		Vector3 spawned = GameObject.Find("Ghost(Clone)").transform.position;
		Assert.InRange(spawned.x, minX, maxX);
		Assert.InRange(spawned.z, minZ, maxZ);
		Assert.Equal(-0.5f, spawned.y);
		Run(4);
		Assert.Equal(full, GameObject.FindGameObjectsWithTag("Enemy").Length);

		// With no ghost left there is none to clone, and spawning goes on once one is back.
		Engine.Clear();
		new GameObject("Spawner").AddComponent(script);
		Run(3.1f);
		Body("Ghost", "Enemy", Vector3.zero);
		Run(3.1f);
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("Enemy").Length);

		// Either of two ghosts may be the template: across twenty fresh scenes both get cloned.
		bool[] cloned = new bool[2];
		for (int i = 0; i < 20; i++) {
			Engine.Clear();
			new GameObject("Spawner").AddComponent(script);
			Body("A", "Enemy", Vector3.zero);
			Body("B", "Enemy", Vector3.zero);
			Run(3.1f);
			cloned[0] |= GameObject.Find("A(Clone)") != null;
			cloned[1] |= GameObject.Find("B(Clone)") != null;
		}
		Assert.Equal(new[] { true, true }, cloned);
	}
}
