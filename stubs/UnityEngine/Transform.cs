// Stand-in for the Unity engine: position and rotation of a scene object.
using System;

namespace UnityEngine {

	public class Transform : Component {

		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Translate(Vector3 translation) {
			position += rotation * translation;
		}

		public void Rotate(Vector3 eulers) {
			Rotate(eulers.x, eulers.y, eulers.z);
		}

		public void Rotate(float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void Rotate(Vector3 axis, float angle) {
			rotation = rotation * Quaternion.AngleAxis(angle, axis);
		}

		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			double length = Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
			if (length == 0) {
				return;
			}
			rotation = Quaternion.Euler((float)(-Math.Asin(d.y / length) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
		}

		public Vector3 TransformDirection(Vector3 direction) {
			return rotation * direction;
		}
	}
}
