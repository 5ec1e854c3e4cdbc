// A plain stand-in for the Unity engine, with only the members the scripts call; nothing is rendered.
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine {
	public class Object {
		public static Object Instantiate (Object original) {
			GameObject g = (GameObject)original, copy = new GameObject (g.name + "(Clone)") { tag = g.tag };
			copy.components = g.components.Select (c => (Component)c.MemberwiseClone ()).ToList ();
			copy.components.ForEach (c => c.gameObject = copy);
			return copy;
		}

		public static void Destroy (Object obj) {
			// Removal here is immediate; Unity defers Destroy until the end of the frame.
			if (obj is GameObject g) GameObject.scene.Remove (g);
			else if (obj is Component c) c.gameObject.components.Remove (c);
		}
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new ();
		public string name, tag;
		public List<Component> components = new ();

		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
			AddComponent<Transform> ();
		}

		public static GameObject Find (string name) => scene.Find (g => g.name == name);
		/// <summary>
		/// A tag that is not defined gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) => scene.Find (g => g.tag == tag);
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public T AddComponent<T> () where T : Component, new () {
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		public void SendMessage (string methodName) {
			// A component without the method is skipped silently; Unity's SendMessage by default
			// logs an error when nothing receives it.
			foreach (Component c in components.ToArray ())
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.GetComponent<Transform> ();
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Camera : Behaviour { }
	public class Rigidbody : Component { }
	public class Texture2D : Object { }

	public class Transform : Component {
		public Vector3 position, localScale = new (1, 1, 1);
		public Quaternion rotation = new () { q = N.Quaternion.Identity };
		public Vector3 lossyScale => localScale;
		public void RotateAround (Vector3 axis, float angle) => rotation.q = N.Quaternion.CreateFromAxisAngle (axis.n, angle) * rotation.q;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new (0, 1, 0);
		public static Vector3 right => new (1, 0, 0);
		public void Scale (Vector3 scale) { x *= scale.x; y *= scale.y; z *= scale.z; }
		public N.Vector3 n => new (x, y, z);
	}

	public struct Quaternion {
		public N.Quaternion q;
		public static Quaternion Euler (Vector3 euler) => new () { q = N.Quaternion.CreateFromYawPitchRoll (euler.y * Mathf.Deg2Rad, euler.x * Mathf.Deg2Rad, euler.z * Mathf.Deg2Rad) };
	}

	public static class Mathf {
		public const float Deg2Rad = MathF.PI / 180;
		public static float Clamp01 (float value) => Math.Clamp (value, 0, 1);
	}

	public static class Input {
		public static Dictionary<string, float> axes = new ();
		/// <summary>
		/// An axis never set reads as zero here; Unity throws for an axis that is not set up.
		/// </summary>
		public static float GetAxis (string axisName) => axes.GetValueOrDefault (axisName);
	}

	public static class Time { public static float deltaTime; }
	public static class Screen { public static int width = 640, height = 480; }

	public enum EventType { Repaint }
	public class Event { public static Event current = new (); public EventType type; }

	public static class GUI {
		public static Color color = new (1, 1, 1, 1);
		public static int depth;
		public static void DrawTexture (Rect position, Texture2D image) { }
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) { }
	}

	namespace UI {
		public class Text : Component { public string text; }
	}
}
