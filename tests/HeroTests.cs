/*
 * Tests the hero's scripts against bodies placed by hand, with contact sent by Engine.Trigger. It
 * covers walking, jumping and attack knock-back for Controller and the playerscript variants, and
 * PlayerScript2 killing each coloured ghost only inside its own dome. It also covers attack
 * destroying an Enemy-tagged body it touches, and the health variants draining per counted enemy
 * until the HUD fades in.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HeroTests : Scene {

	[Fact]
	public void ControllerWalksJumpsAndSendsEnemiesAwayWhileAttacking() {
		GameObject hero = new GameObject("Sir Truffle");
		CharacterController body = hero.AddComponent<CharacterController>();
		hero.AddComponent<Controller>();
		Engine.Step(1 / 60f);
		Input.SetAxis("Vertical", 1);
		Run(1);
		// Vertical at 1 for one second is expected to reach z 15, a walking speed of 15 units a
		// second.
		Assert.Equal(15, hero.transform.position.z, 3);
		Input.SetAxis("Vertical", 0);

		Tap("Jump");
		Assert.True(hero.transform.position.y > 0);
		Run(1.5f);
		// CharacterController.Move clamps y at 0 and sets isGrounded there, so after 1.5 s the
		// jump is expected to have landed.
		Assert.Equal(0, hero.transform.position.y);
		Assert.True(body.isGrounded);

		SphereCollider enemy = Body("Ghost", "Enemy", new Vector3(500, 5, 500));
		Engine.Step(1 / 60f);
		Engine.Trigger("OnTriggerStay", body, enemy);
		Assert.Equal(500, enemy.transform.position.x);
		Input.Press("Attack");
		Engine.Step(1 / 60f);
		Engine.Trigger("OnTriggerStay", body, enemy);
		Vector3 sent = enemy.transform.position;
		// Only with Attack held is the touched enemy expected to be sent to a random spot from
		// -200 to 199 on x and z, at ground height.
		Assert.InRange(sent.x, -200, 199);
		Assert.InRange(sent.z, -200, 199);
		Assert.Equal(0, sent.y);
	}

	[Theory]
	[InlineData(typeof(playerscript))]
	[InlineData(typeof(playerscript3))]
	public void PlayerscriptWalksTurnsAndAttacks(Type script) {
		GameObject hero = new GameObject("Sir Truffle");
		AudioSource sound = hero.AddComponent<AudioSource>();
		Animation animation = hero.AddComponent<Animation>();
		hero.AddComponent(script);
		SphereCollider reach = hero.AddComponent<SphereCollider>();
		SphereCollider enemy = Body("Ghost", "Enemy", new Vector3(500, 5, 0));
		Engine.Step(1 / 60f);
		Assert.True(animation.IsPlaying("Wait"));
		Input.Press("w");
		Run(0.5f);
		// Half a second of w is expected to give z 20, a speed of 40 units a second.
		Assert.Equal(20, hero.transform.position.z, 3);
		Assert.True(animation.IsPlaying("Walk"));
		Input.Release("w");
		Engine.Step(1 / 60f);
		Assert.True(animation.IsPlaying("Wait"));

		Engine.Trigger("OnTriggerStay", reach, enemy);
		Assert.Equal(500, enemy.transform.position.x);
		Input.Press("mouse 0");
		Engine.Step(1 / 60f);
		Assert.True(animation.IsPlaying("Attack"));
		Assert.True(sound.isPlaying);
		Input.Press("w");
		Run(0.5f);
		// While attacking, another half second only reaches 30, or 20 units a second. The sound's
		// time counts from Play through Time.now, so it reads 0.5.
		Assert.Equal(30, hero.transform.position.z, 3);
		Assert.Equal(0.5, sound.time, 3);
		Engine.Trigger("OnTriggerStay", reach, enemy);
		Vector3 sent = enemy.transform.position;
		Assert.InRange(sent.x, -20, 199);
		Assert.InRange(sent.z, 50, 399);
		Assert.Equal(0, sent.y);

		Input.Release("w");
		Input.Release("mouse 0");
		Tap("d");
		// The expected forward.x is the sine of 350/60 degrees, which is a turn of 350 degrees a
		// second over one 1/60 s frame.
		Assert.Equal(Math.Sin(350 / 60.0 * Math.PI / 180), hero.transform.forward.x, 3);
	}

	[Fact]
	public void PlayerScript2KillsEachColouredGhostOnlyInItsDomeAndTheFourthShowsTheHud() {
		GameObject hero = new GameObject("Sir Truffle");
		hero.AddComponent<Animation>();
		AudioSource sound = hero.AddComponent<AudioSource>();
		PlayerScript2 player = hero.AddComponent<PlayerScript2>();
		SphereCollider reach = hero.AddComponent<SphereCollider>();
		player.HUD = Hidden("HUD");
		string[] colours = { "Red", "Blue", "Green", "Orange" };
		Type[] domeScripts = { typeof(DomeDetect), typeof(DomeDetectBlue), typeof(GreenDomeDetect), typeof(DomeDetectOrange) };
		GameObject[] marks = new GameObject[4];
		GameObject[] smokes = new GameObject[4];
		Collider[] domes = new Collider[4];
		Collider[] ghosts = new Collider[4];
		for (int i = 0; i < 4; i++) {
			marks[i] = Hidden(colours[i]);
			smokes[i] = Hidden(colours[i] + " Smoke");
			domes[i] = Body(colours[i] + " Dome", "Untagged", Vector3.zero);
			((dynamic)domes[i].gameObject.AddComponent(domeScripts[i])).player = hero;
			ghosts[i] = Body(colours[i] + " Ghost", colours[i] + "Enemy", Vector3.zero);
		}
		player.red = marks[0];
		player.blue = marks[1];
		player.green = marks[2];
		player.orange = marks[3];
		player.redSmoke = smokes[0];
		player.blueSmoke = smokes[1];
		player.greenSmoke = smokes[2];
		player.orangeSmoke = smokes[3];
		Engine.Step(1 / 60f);
		Input.Press("mouse 0");
		// The mouse stays held throughout. In round i the hero enters dome i and touches all four
		// ghosts; only ghost i is expected gone, the later ghosts still there, and mark i and
		// smoke i shown.
		for (int i = 0; i < 4; i++) {
			Assert.False(player.HUD.activeSelf);
			Engine.Trigger("OnTriggerEnter", domes[i], reach);
			Engine.Step(1 / 60f);
			foreach (Collider ghost in ghosts) {
				Engine.Trigger("OnTriggerStay", reach, ghost);
			}
			Engine.Step(1 / 60f);
			Assert.Null(GameObject.Find(colours[i] + " Ghost"));
			for (int j = i + 1; j < 4; j++) {
				Assert.NotNull(GameObject.Find(colours[j] + " Ghost"));
			}
			Assert.True(marks[i].activeSelf && smokes[i].activeSelf);
			Engine.Trigger("OnTriggerExit", domes[i], reach);
		}
		Assert.True(player.HUD.activeSelf);
		Assert.True(sound.time > 0);
	}

	[Fact]
	public void AttackDestroysAnEnemyItTouchesButNotThePlayer() {
		BoxCollider sword = new GameObject("Sword").AddComponent<BoxCollider>();
		sword.gameObject.AddComponent<attack>();
		Engine.Trigger("OnTriggerEnter", sword, Body("Ghost", "Enemy", Vector3.zero));
		Engine.Trigger("OnTriggerEnter", sword, Body("Sir Truffle", "Player", Vector3.zero));
		// After one step the Enemy-tagged ghost is expected gone and the Player-tagged hero kept.
		Engine.Step(1 / 60f);
		Assert.Null(GameObject.Find("Ghost"));
		Assert.NotNull(GameObject.Find("Sir Truffle"));
	}

	[Theory]
	[InlineData(typeof(health), "RedEnemy", "Enemy")]
	[InlineData(typeof(health2), "Enemy", "RedEnemy", "BlueEnemy", "GreenEnemy", "OrangeEnemy")]
	public void HealthDrainsPerCountedEnemyAndShowsTheHudOnceAtZero(Type script, string ignored, params string[] counted) {
		GameObject hero = new GameObject("Sir Truffle");
		dynamic life = hero.AddComponent(script);
		SphereCollider body = hero.AddComponent<SphereCollider>();
		Image bar = new GameObject("GreenBar").AddComponent<Image>();
		life.GreenBar = bar;
		GameObject hud = Hidden("HUD");
		life.HUD = hud;
		Animation fade = hud.AddComponent<Animation>();
		Engine.Step(1 / 60f);
		Engine.Trigger("OnTriggerEnter", body, Body("Other", ignored, Vector3.zero));
		Run(1);
		Assert.Equal(200, (double)life.HP);

		SphereCollider[] enemies = Array.ConvertAll(counted, tag => Body(tag, tag, Vector3.zero));
		foreach (SphereCollider enemy in enemies) {
			Engine.Trigger("OnTriggerEnter", body, enemy);
		}
		Run(20 / 60f);
		// Each counted enemy is expected to drain 10 HP a second: one enemy over 20 frames leaves
		// 200 - 10 × 1 × 20 / 60 ≈ 196.67, and four leave ≈ 186.67.
		double hp = 200 - 10 * counted.Length * 20 / 60.0;
		Assert.Equal(hp, (double)life.HP, 3);
		// The expected bar width is 2 × ceil(HP) - 2: 196.67 rounds up to 197, giving 392.
		Assert.Equal(2 * Math.Ceiling(hp) - 2, bar.rectTransform.sizeDelta.x);

		foreach (SphereCollider enemy in enemies) {
			Engine.Trigger("OnTriggerExit", body, enemy);
		}
		Run(1);
		Assert.Equal(hp, (double)life.HP, 3);

		Engine.Trigger("OnTriggerEnter", body, enemies[0]);
		// Twenty-five more seconds with one enemy drain up to 250, more than the 196.67 left. The
		// bar is then expected at 0, the HUD shown with fadeOut playing, and death printed only
		// once.
		string printed = Printed(() => Run(25));
		Assert.Equal(0, bar.rectTransform.sizeDelta.x);
		Assert.True(hud.activeSelf);
		Assert.True(fade.IsPlaying("fadeOut"));
		Assert.Single(Regex.Matches(printed, "death"));
	}
}
