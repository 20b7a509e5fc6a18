/*
 * Tests for the level scripts: each test builds only the objects a script needs, drives it with
 * frames, triggers or direct calls, and checks the positions, flags and loaded level names that
 * result. Every test gets a new Scene, whose constructor clears the engine, so state never carries
 * between tests.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

public class LevelTests : Scene {

	[Fact]
	public void PriestMoveWalksBackwardsUntilTheEndAndShowsWin() {
		GameObject priest = new GameObject("Priest");
		// Turning 90 degrees about y points local forward along +x, so reaching x = -10 after one
		// second shows the priest moving backwards at 10 units a second.
		priest.transform.rotation = Quaternion.Euler(0, 90, 0);
		PriestMove move = priest.AddComponent<PriestMove>();
		move.Priest = priest;
		BoxCollider body = priest.AddComponent<BoxCollider>();
		move.Win = Hidden("Win");
		Run(1);
		Assert.Equal(-10, priest.transform.position.x, 3);
		// An Enemy contact must not stop the walk: x keeps falling to -20.
		Engine.Trigger("OnTriggerEnter", body, Body("Ghost", "Enemy", Vector3.zero));
		Run(1);
		Assert.Equal(-20, priest.transform.position.x, 3);
		// Only the End contact stops it; x stays at -20 for the next second and Win is shown.
		Engine.Trigger("OnTriggerEnter", body, Body("End", "End", Vector3.zero));
		Run(1);
		Assert.Equal(-20, priest.transform.position.x, 3);
		Assert.True(move.Win.activeSelf);
	}

	[Fact]
	public void PriestMove2StopsThenShowsTheSpheresAndFreesTheGhosts() {
		GameObject priest = new GameObject("Priest");
		PriestMove2 move = priest.AddComponent<PriestMove2>();
		move.Priest = priest;
		BoxCollider body = priest.AddComponent<BoxCollider>();
		MeshRenderer[] spheres = new MeshRenderer[4];
		Move2[] ghosts = new Move2[4];
		for (int i = 0; i < 4; i++) {
			spheres[i] = new GameObject("Sphere").AddComponent<MeshRenderer>();
			spheres[i].enabled = false;
			ghosts[i] = new GameObject("Ghost").AddComponent<Move2>();
			// Each ghost tracks its own transform, so its moveSpeed can be read without it
			// drifting toward anything.
			ghosts[i].track = ghosts[i].transform;
			ghosts[i].moveSpeed = 5;
		}
		move.sphere1 = spheres[0].gameObject;
		move.sphere2 = spheres[1].gameObject;
		move.sphere3 = spheres[2].gameObject;
		move.sphere4 = spheres[3].gameObject;
		move.Ghost1 = ghosts[0].gameObject;
		move.Ghost2 = ghosts[1].gameObject;
		move.Ghost3 = ghosts[2].gameObject;
		move.Ghost4 = ghosts[3].gameObject;
		Run(1);
		Assert.Equal(-20, priest.transform.position.z, 3);
		// One second in, the priest is at z = -20 and every ghost's moveSpeed, set to 5 above,
		// reads 0.
		Assert.All(ghosts, ghost => Assert.Equal(0, ghost.moveSpeed));

		Engine.Trigger("OnTriggerEnter", body, Body("End", "End", Vector3.zero));
		int[] shown = new int[4];
		int freed = 0;
		// Steps nine seconds at 60 frames a second and records the first frame each sphere is
		// enabled and the first frame ghost 4 reaches speed 20.
		for (int frame = 1; frame <= 9 * 60; frame++) {
			Engine.Step(1 / 60f);
			for (int i = 0; i < 4; i++) {
				if (shown[i] == 0 && spheres[i].enabled) {
					shown[i] = frame;
				}
			}
			if (freed == 0 && ghosts[3].moveSpeed == 20) {
				freed = frame;
			}
		}
		// Frame 180 is 3 seconds after the End contact, so the spheres appear at 3, 4, 5 and 6
		// seconds.
		Assert.Equal(new[] { 180, 240, 300, 360 }, shown);
		// Frame 480 means the ghosts are freed 8 seconds after the End contact.
		Assert.Equal(480, freed);
		Assert.All(ghosts, ghost => Assert.Equal(20, ghost.moveSpeed));
		Assert.Equal(-20, priest.transform.position.z, 3);
	}

	[Fact]
	public void PriestMove3EndsTheLevel() {
		GameObject priest = new GameObject("Priest");
		PriestMove3 move = priest.AddComponent<PriestMove3>();
		move.Priest = priest;
		BoxCollider body = priest.AddComponent<BoxCollider>();
		move.manager = new GameObject("Manager");
		move.Portal = Hidden("Portal");
		move.King = Hidden("King");
		Body("Ghost", "Enemy", Vector3.zero);
		Body("Ghost", "Enemy", Vector3.zero);
		GameObject resting = Body("Resting Ghost", "Enemy", Vector3.zero).gameObject;
		// An inactive Enemy is not found by tag, so it must come through untouched; reactivating
		// it below yields exactly one Enemy.
		resting.SetActive(false);
		Run(1);
		Assert.Equal(-10, priest.transform.position.z, 3);
		// Console output written while the End contact is handled is captured so the finish
		// message can be checked.
		string printed = Printed(() => Engine.Trigger("OnTriggerEnter", body, Body("End", "End", Vector3.zero)));
		Run(1);
		Assert.Contains("LEVEL FINISHED", printed);
		Assert.Equal(-10, priest.transform.position.z, 3);
		Assert.False(move.manager.activeSelf);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemy"));
		resting.SetActive(true);
		Assert.Single(GameObject.FindGameObjectsWithTag("Enemy"));
		Assert.True(move.Portal.activeSelf && move.King.activeSelf);
		Assert.False(body.enabled);
	}

	[Fact]
	public void PortalQuitsWhenThePlayerEntersOnly() {
		BoxCollider portal = new GameObject("Portal").AddComponent<BoxCollider>();
		portal.gameObject.AddComponent<PortalScript>();
		Engine.Trigger("OnTriggerEnter", portal, Body("Ghost", "Enemy", Vector3.zero));
		Assert.False(Application.hasQuit);
		Engine.Trigger("OnTriggerEnter", portal, Body("Sir Truffle", "Player", Vector3.zero));
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void RetryButtonsLoadTheirLevels() {
		Retry retry = new GameObject("Canvas").AddComponent<Retry>();
		retry.RetryLevel1();
		Assert.Equal("Level 1", Application.loadedLevelName);
		retry.RetryLevel2();
		Assert.Equal("Level2", Application.loadedLevelName);
		retry.RetryLevel3();
		Assert.Equal("Level 3", Application.loadedLevelName);
	}

	[Fact]
	public void StartGameLoadsTheTitleOnlyWhenCalledAndExitQuits() {
		start title = new GameObject("Title").AddComponent<start>();
		Engine.Step(1 / 60f);
		// Stepping a frame loads nothing; only StartGame loads a level.
		Assert.Null(Application.loadedLevelName);
		title.StartGame();
		Assert.Equal("Sam Start", Application.loadedLevelName);
		title.Exit();
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Wait45LoadsLevel1After46Seconds() {
		new GameObject("Intro").AddComponent<wait45>();
		Engine.Step(1 / 60f);
		// Run(45.9) plus the first step gives 2755 frames, about 45.92 seconds with no load; 12
		// more frames reach about 46.12 seconds, when Level 1 has loaded.
		Run(45.9f);
		Assert.Null(Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal("Level 1", Application.loadedLevelName);
	}

	[Fact]
	public void ScreenShotWritesAPngNamedByTheTimeOnSpace() {
		Application.dataPath = Directory.CreateTempSubdirectory().FullName;
		new GameObject("Camera").AddComponent<ScreenShot>();
		Engine.Step(1 / 60f);
		Assert.Empty(Directory.GetFiles(Application.dataPath));
		Tap("space");
		string name = Path.GetFileName(Assert.Single(Directory.GetFiles(Application.dataPath)));
		// The file name must parse as the local time in this pattern and lie within five seconds
		// of now.
		DateTime taken = DateTime.ParseExact(name, "yyyy-MM-dd-HH-mm-ss'.png'", CultureInfo.InvariantCulture);
		Assert.InRange((DateTime.Now - taken).TotalSeconds, 0, 5);
		Directory.Delete(Application.dataPath, true);
	}
}
