// Stand-in for the Unity engine: what the engine does while a scene plays, driven by the host.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {

		internal class Routine {
			public IEnumerator body;
			public double at;
			public int step;
		}

		internal class Invocation {
			public MonoBehaviour owner;
			public string method;
			public double at;
			public float rate;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Routine> routines = new List<Routine>();
		static int steps;

		// One frame: Awake, Start, Update, coroutines, invokes, then destroyed objects leave.
		public static void Step(float deltaTime) {
			steps++;
			Time.deltaTime = deltaTime;
			Time.now += deltaTime;
			GameObject[] scene = objects.ToArray();
			foreach (MonoBehaviour behaviour in Behaviours(scene)) {
				if (!behaviour.awoken) {
					behaviour.awoken = true;
					Call(behaviour, "Awake");
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours(scene)) {
				// Start runs here even for a disabled behaviour, unlike Unity, which holds Start
				// back until the script is enabled.
				if (behaviour.awoken && !behaviour.started) {
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours(scene)) {
				if (behaviour.started && behaviour.enabled) {
					Call(behaviour, "Update");
				}
			}
			foreach (Routine routine in routines.ToArray()) {
				if (routine.step < steps && Time.now >= routine.at) {
					routines.Remove(routine);
					Run(routine.body);
				}
			}
			foreach (Invocation invocation in invokes.ToArray()) {
				if (invokes.Contains(invocation) && Time.now >= invocation.at) {
					invocation.at += invocation.rate;
					Call(invocation.owner, invocation.method);
				}
			}
			objects.RemoveAll(o => o.destroyed);
			Input.EndFrame();
		}

		// No physics here: the host says when two colliders touch.
		public static void Trigger(string message, Collider a, Collider b) {
			if (!a.enabled || !b.enabled || !a.gameObject.live || !b.gameObject.live) {
				return;
			}
			Send(a.gameObject, message, b);
			Send(b.gameObject, message, a);
		}

		static void Send(GameObject target, string message, Collider other) {
			foreach (Component component in target.components.ToArray()) {
				if (component is MonoBehaviour) {
					Call(component, message, other);
				}
			}
		}

		public static void Clear() {
			objects.Clear();
			invokes.Clear();
			routines.Clear();
			steps = 0;
			Time.now = 0;
			Time.deltaTime = 0;
			Input.Clear();
			Cursor.visible = true;
			Application.loadedLevelName = null;
			Application.hasQuit = false;
			Application.dataPath = Directory.GetCurrentDirectory();
		}

		internal static void Run(IEnumerator body) {
			if (body.MoveNext()) {
				WaitForSeconds wait = body.Current as WaitForSeconds;
				routines.Add(new Routine { body = body, at = Time.now + (wait == null ? 0 : wait.seconds), step = steps });
			}
		}

		static IEnumerable<MonoBehaviour> Behaviours(GameObject[] scene) {
			foreach (GameObject o in scene) {
				foreach (Component component in o.components.ToArray()) {
					if (o.live && component is MonoBehaviour behaviour) {
						yield return behaviour;
					}
				}
			}
		}

		static void Call(object target, string method, params object[] args) {
			MethodInfo found = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (found != null) {
				// An exception from a script leaves Step at once, unlike Unity, which logs it and
				// goes on with the frame.
				found.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}
}
