// Stand-in for the Unity engine: scene objects and their components, kept in Engine's world.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {

		/// <summary>
		/// Only a GameObject can be cloned, and its components are copied shallow, so a field
		/// pointing at the source's components is not redirected to the clone's as in Unity.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.SetActive(source.activeSelf);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component component in source.components) {
				if (component is Transform) {
					continue;
				}
				Component copy = (Component)component.MemberwiseClone();
				copy.gameObject = clone;
				if (copy is MonoBehaviour behaviour) {
					behaviour.awoken = false;
					behaviour.started = false;
				}
				clone.components.Add(copy);
			}
			return clone;
		}

		/// <summary>
		/// Unlike Unity, only a GameObject can be destroyed here.
		/// </summary>
		public static void Destroy(Object obj) {
			((GameObject)obj).destroyed = true;
		}
	}

	public class GameObject : Object {

		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; private set; }

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T GetComponent<T>() {
			return (T)(object)components.Find(component => component is T);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType) {
			foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true)) {
				if (components.Find(required.type.IsInstanceOfType) == null) {
					AddComponent(required.type);
				}
			}
			// Awake waits for the next Engine.Step, unlike Unity, which runs it inside
			// AddComponent on an active object.
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		internal bool live { get { return activeSelf && !destroyed; } }

		public static GameObject Find(string name) {
			return Engine.objects.Find(o => o.live && o.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.objects.FindAll(o => o.live && o.tag == tag).ToArray();
		}
	}

	public class Component : Object {

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {

		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {

		internal bool awoken;
		internal bool started;

		public static void print(object message) {
			Console.WriteLine(message);
		}

		public void StartCoroutine(IEnumerator routine) {
			Engine.Run(routine);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, at = Time.now + time, rate = repeatRate });
		}

		public void CancelInvoke() {
			Engine.invokes.RemoveAll(invocation => invocation.owner == this);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute {

		internal readonly Type type;

		public RequireComponent(Type requiredComponent) {
			type = requiredComponent;
		}
	}
}
