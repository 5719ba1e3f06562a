// A stand-in for Unity: the members that src/C_ calls.
using Vector = System.Numerics.Vector3;
namespace UnityEngine;
public static class Vector3 {
	public static Vector forward = Vector.UnitZ, back = -forward, right = Vector.UnitX, left = -right;
}
public struct Quaternion { }
public enum KeyCode { D, Q }
public static class Time {
	public static float time, deltaTime;
}
public static class Debug {
	public static void Log (object message) => System.Console.WriteLine (message);
}
public static class Input {
	public static string held;
	public static bool GetKey (KeyCode key) => held.Contains ($"{key}");
	public static bool GetMouseButtonDown (int button) => held.Contains ($"{button}");
}
public class Object {
	public static Object Instantiate (Object original, Vector position, Quaternion rotation) {
		var o = (GameObject)original;
		return new GameObject (o.collider.tag, System.Array.ConvertAll (o.behaviours, b => (MonoBehaviour)b.MemberwiseClone ())) { transform = { position = position } };
	}
	public static void Destroy (Object obj) {
		// This stub removes the object at once, while Unity destroys it only after the current
		// frame.
		GameObject.scene.Remove (obj as GameObject);
		foreach (var g in GameObject.scene)
			if (g.collider == obj)
				g.collider = null;
	}
}
public class MonoBehaviour : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}
public class Collider : Object {
	public string tag;
}
public class Collision {
	public Collider collider;
}
public class Rigidbody {
	public Vector velocity;
	public void AddForce (Vector force) => velocity += force * 0.02f;
}
public class Transform {
	public Vector position, forward = Vector3.forward;
	public Quaternion rotation;
	public void Translate (Vector translation) => position += translation;
}
public class GameObject : Object {
	public static System.Collections.Generic.List<GameObject> scene = new ();
	public Transform transform = new ();
	public Rigidbody rigidbody = new ();
	public Collider collider;
	public MonoBehaviour[] behaviours;
	public GameObject (string tag, params MonoBehaviour[] behaviours) {
		collider = new () { tag = tag };
		this.behaviours = behaviours;
		foreach (var b in behaviours)
			b.gameObject = this;
		scene.Add (this);
		// In this stub, Start runs inside the constructor, whereas Unity calls it later, before
		// the object's first Update.
		SendMessage ("Start");
	}
	public void SendMessage (string methodName, params object[] args) {
		foreach (var b in behaviours)
			b.GetType ().GetMethod (methodName, (System.Reflection.BindingFlags)36)?.Invoke (b, args);
	}
}
