/*
 * Checks the two camera scripts after one frame: cameraFollow against a TruffleTrack object in the
 * scene, and cameraScript against the hero it is given.
 */
using UnityEngine;
using Xunit;

public class CameraTests : Scene {

	[Fact]
	public void CameraFollowSits75PastTheTruffleTrack() {
		new GameObject("TruffleTrack").transform.position = new Vector3(1, 2, 3);
		GameObject view = new GameObject("Main Camera");
		view.AddComponent<Camera>();
		view.AddComponent<cameraFollow>();
		Engine.Step(1 / 60f);
		// The expected spot is the track's position with z moved 75 on, 3 + 75 = 78.
		Assert.Equal(new[] { 1f, 2f, 78f }, new[] { view.transform.position.x, view.transform.position.y, view.transform.position.z });
	}

	[Fact]
	public void CameraScriptFollowsThePlayersZOnly() {
		GameObject hero = new GameObject("Sir Truffle");
		hero.transform.position = new Vector3(5, 1, 30);
		GameObject view = new GameObject("Main Camera");
		view.transform.position = new Vector3(0, 20, -30);
		cameraScript follow = view.AddComponent<cameraScript>();
		follow.player = hero;
		follow.MainCamera = view.AddComponent<Camera>();
		Engine.Step(1 / 60f);
		// Only z is taken from the player, 30, while x and y stay at the camera's own 0 and 20.
		Assert.Equal(new[] { 0f, 20f, 30f }, new[] { view.transform.position.x, view.transform.position.y, view.transform.position.z });
	}
}
