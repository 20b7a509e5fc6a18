// Stand-in for the Unity engine: the application, the cursor and coroutine waits; no scenes or screen.
using System.IO;

namespace UnityEngine {

	public static class Application {

		// A 1 x 1 black PNG: there is no renderer to capture.
		static readonly byte[] blank = {
			137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 0, 1, 0, 0, 0, 1, 8, 0, 0, 0, 0, 58, 126, 155, 85,
			0, 0, 0, 10, 73, 68, 65, 84, 120, 156, 99, 96, 0, 0, 0, 2, 0, 1, 72, 175, 164, 113, 0, 0, 0, 0, 73, 69, 78, 68, 174, 66, 96, 130
		};

		public static string loadedLevelName { get; internal set; }
		public static bool hasQuit { get; internal set; }
		public static string dataPath { get; set; } = Directory.GetCurrentDirectory();

		public static void LoadLevel(string name) {
			loadedLevelName = name;
			System.Console.WriteLine("Loading level " + name);
		}

		public static void Quit() {
			hasQuit = true;
		}

		public static void CaptureScreenshot(string filename) {
			File.WriteAllBytes(filename, blank);
		}
	}

	public static class Cursor {

		public static bool visible { get; set; } = true;
	}

	public class WaitForSeconds {

		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
