using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The host's part for each test: an empty world, then frames at 60 a second.
public abstract class Scene {

	protected Scene() {
		Engine.Clear();
	}

	protected static void Run(float seconds) {
		for (int i = 0; i < Math.Round(seconds * 60); i++) {
			Engine.Step(1 / 60f);
		}
	}

	// One frame with the key or button pressed, released after it.
	protected static void Tap(string name) {
		Input.Press(name);
		Engine.Step(1 / 60f);
		Input.Release(name);
	}

	protected static SphereCollider Body(string name, string tag, Vector3 position) {
		GameObject o = new GameObject(name);
		o.tag = tag;
		o.transform.position = position;
		return o.AddComponent<SphereCollider>();
	}

	protected static GameObject Hidden(string name) {
		GameObject o = new GameObject(name);
		o.SetActive(false);
		return o;
	}

	protected static string Printed(Action action) {
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try {
			action();
		}
		finally {
			Console.SetOut(console);
		}
		return printed.ToString();
	}
}
