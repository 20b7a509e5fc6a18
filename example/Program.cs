/*
 * Builds a scene by hand and then steps it 480 times at 1/60 s. The scene holds a hero with health
 * and a hidden HUD, a ghost with a track, a priest with a hidden Win object, an End marker and a
 * camera that follows the hero. Input is scripted by frame: w is held for the first 60 frames, the
 * hero touches the ghost at frame 61, and frame 241 has a click, after whose step the ghost is
 * touched, left and the button released. A status line is printed once a second.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part for one short scene like level 1: builds it from the real scripts and
// steps it at 60 frames a second.
public class Program {

	static void Main() {
		GameObject hero = new GameObject("Sir Truffle");
		hero.tag = "Player";
		hero.AddComponent<playerscript>();
		health heroHealth = hero.AddComponent<health>();
		hero.AddComponent<Animation>();
		hero.AddComponent<AudioSource>();
		SphereCollider heroCollider = hero.AddComponent<SphereCollider>();
		heroHealth.GreenBar = new GameObject("GreenBar").AddComponent<Image>();
		heroHealth.HUD = new GameObject("HUD");
		heroHealth.HUD.AddComponent<Animation>();
		heroHealth.HUD.SetActive(false);

		GameObject ghost = new GameObject("Ghost");
		ghost.tag = "Enemy";
		ghost.transform.position = new Vector3(20, 0, 40);
		Move ghostMove = ghost.AddComponent<Move>();
		SphereCollider ghostCollider = ghost.AddComponent<SphereCollider>();
		ghostMove.track = new GameObject("Track").transform;
		ghostMove.track.position = new Vector3(60, 0, 40);

		GameObject priest = new GameObject("Priest");
		priest.transform.position = new Vector3(10, 0, 0);
		PriestMove priestMove = priest.AddComponent<PriestMove>();
		priestMove.Priest = priest;
		BoxCollider priestCollider = priest.AddComponent<BoxCollider>();
		priestMove.Win = new GameObject("Win");
		priestMove.Win.SetActive(false);

		GameObject end = new GameObject("End");
		end.tag = "End";
		end.transform.position = new Vector3(10, 0, -60);
		BoxCollider endCollider = end.AddComponent<BoxCollider>();

		GameObject view = new GameObject("Main Camera");
		view.transform.position = new Vector3(0, 20, -30);
		cameraScript follow = view.AddComponent<cameraScript>();
		follow.player = hero;
		follow.MainCamera = view.AddComponent<Camera>();

		bool arrived = false;
		Input.Press("w");
		for (int frame = 1; frame <= 8 * 60; frame++) {
			if (frame == 61) {
				Input.Release("w");
				// Sent before frame 61's step, so the contact happens first and that step's Update
				// already sees w as released.
				Engine.Trigger("OnTriggerEnter", heroCollider, ghostCollider);
			}
			if (frame == 241) {
				Input.Press("mouse 0");
			}
			Engine.Step(1 / 60f);
			// After the step, so Update in frame 241 sees the click as just pressed, and its
			// release shows as a key-up in frame 242.
			if (frame == 241) {
				Engine.Trigger("OnTriggerStay", heroCollider, ghostCollider);
				Engine.Trigger("OnTriggerExit", heroCollider, ghostCollider);
				Input.Release("mouse 0");
			}
			// arrived keeps this to one contact, sent at the first frame the priest is at or past
			// z -60.
			if (!arrived && priest.transform.position.z <= end.transform.position.z) {
				arrived = true;
				Engine.Trigger("OnTriggerEnter", priestCollider, endCollider);
			}
			if (frame % 60 == 0) {
				Console.WriteLine("{0} s: hero {1} HP {2:F1} bar {3} ghost {4} Win {5}", frame / 60, Show(hero.transform.position),
					heroHealth.HP, heroHealth.GreenBar.rectTransform.sizeDelta.x, Show(ghost.transform.position), priestMove.Win.activeSelf);
			}
		}
	}

	static string Show(Vector3 v) {
		return string.Format("({0:F1}, {1:F1}, {2:F1})", v.x, v.y, v.z);
	}
}
