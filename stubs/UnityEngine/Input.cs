// Stand-in for the Unity engine: keys, buttons, axes and the mouse, pressed by the host.
using System.Collections.Generic;

namespace UnityEngine {

	public enum KeyCode {
		A,
		D,
		S,
		W,
		Space
	}

	public static class Input {

		static readonly HashSet<string> held = new HashSet<string>();
		static readonly HashSet<string> down = new HashSet<string>();
		static readonly HashSet<string> up = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static Vector3 mousePosition { get; set; }

		// A key ("w", "space"), a mouse button ("mouse 0") or a button ("Jump").
		public static void Press(string name) {
			held.Add(name);
			down.Add(name);
		}

		public static void Release(string name) {
			held.Remove(name);
			up.Add(name);
		}

		public static void SetAxis(string axisName, float value) {
			axes[axisName] = value;
		}

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static bool GetKeyUp(string name) { return up.Contains(name); }
		public static bool GetKey(KeyCode key) { return GetKey(key.ToString().ToLower()); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString().ToLower()); }
		public static bool GetKeyUp(KeyCode key) { return GetKeyUp(key.ToString().ToLower()); }
		public static bool GetMouseButton(int button) { return GetKey("mouse " + button); }
		public static bool GetMouseButtonDown(int button) { return GetKeyDown("mouse " + button); }
		public static bool GetMouseButtonUp(int button) { return GetKeyUp("mouse " + button); }
		/// <summary>
		/// A button is held only when pressed by its own name, not through keys bound to it as in
		/// Unity.
		/// </summary>
		public static bool GetButton(string buttonName) { return GetKey(buttonName); }

		/// <summary>
		/// Axes come only from SetAxis, never from held keys as in Unity.
		/// </summary>
		public static float GetAxis(string axisName) {
			float value;
			axes.TryGetValue(axisName, out value);
			return value;
		}

		internal static void EndFrame() {
			down.Clear();
			up.Clear();
		}

		internal static void Clear() {
			EndFrame();
			held.Clear();
			axes.Clear();
			mousePosition = Vector3.zero;
		}
	}
}
