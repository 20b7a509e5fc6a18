// Stand-in for the Unity engine: the components the scripts use, with no renderer, physics or sound.
using System;

namespace UnityEngine {

	// A perspective camera at its transform: 60 degrees high, on a 1024 x 768 screen.
	public class Camera : Behaviour {

		static readonly float focal = (float)(384 / Math.Tan(Math.PI / 6));

		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			return new Vector3(512 + p.x * focal / p.z, 384 + p.y * focal / p.z, p.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position) {
			Vector3 p = new Vector3((position.x - 512) * position.z / focal, (position.y - 384) * position.z / focal, position.z);
			return transform.position + transform.rotation * p;
		}
	}

	public class Collider : Component {

		public bool enabled { get; set; } = true;
	}

	public class SphereCollider : Collider {

		public float radius { get; set; } = 0.5f;
	}

	public class BoxCollider : Collider {
	}

	// The ground is the plane y = 0.
	public class CharacterController : Collider {

		public bool isGrounded { get; private set; }

		public void Move(Vector3 motion) {
			Vector3 p = transform.position + motion;
			isGrounded = p.y <= 0;
			if (isGrounded) {
				p.y = 0;
			}
			transform.position = p;
		}
	}

	public class MeshRenderer : Component {

		public bool enabled { get; set; } = true;
	}

	public class Animation : Behaviour {

		string playing;

		public bool isPlaying { get { return playing != null; } }

		// The default clip, which has no name here.
		public void Play() {
			Play("");
		}

		public void Play(string animation) {
			playing = animation;
		}

		public void Stop(string name) {
			if (playing == name) {
				playing = null;
			}
		}

		public bool IsPlaying(string name) {
			return playing == name;
		}
	}

	public class AudioSource : Behaviour {

		double started;

		public bool isPlaying { get; private set; }

		// Seconds since Play: there is no clip, so it never ends.
		public float time { get { return isPlaying ? (float)(Time.now - started) : 0; } }

		public void Play() {
			isPlaying = true;
			started = Time.now;
		}
	}

	public class RectTransform : Component {

		public Vector2 sizeDelta { get; set; }
	}
}

namespace UnityEngine.UI {

	[RequireComponent(typeof(RectTransform))]
	public class Image : Behaviour {

		public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }
	}
}
