// A stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			t = System.Math.Clamp (t, 0f, 1f);
			return new Vector3 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public class Time {
		/// <summary>
		/// This value is fixed at one sixtieth here, while Unity's deltaTime is the measured
		/// duration of the last frame.
		/// </summary>
		public static float deltaTime = 1f / 60f;
	}

	public class Transform {
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
	}

	public class GameObject {
		public Transform transform = new ();
		public List<Component> components = new ();

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SendMessage (string name) {
			foreach (Component component in components)
				component.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public class Component {
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public T GetComponent<T> () where T : Component {
			return (T)gameObject.components.Find (component => component is T);
		}
	}

	public class MonoBehaviour : Component { }
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
}
