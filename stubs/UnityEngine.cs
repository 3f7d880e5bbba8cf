// Stand-in for the Unity engine.
using System.Collections;
using System.Numerics;
using Q = System.Numerics.Quaternion;

namespace UnityEngine {
	public enum Space { Self }
	public class Collider {}
	public record WaitForSeconds (float seconds);
	public static class Time { public static float deltaTime = 0.02f; }
	public static class Quaternion {
		public static Q identity = Q.Identity;
		public static Q Slerp (Q a, Q b, float t) => Q.Slerp(a, b, t);
		public static Q LookRotation (Vector3 forward) => Q.CreateFromRotationMatrix(Matrix4x4.CreateWorld(default, -forward, Vector3.UnitY));
	}
	public class Transform {
		public static ArrayList scene = new();
		public Vector3 position;
		public Q rotation = Q.Identity;
		public Transform transform, gameObject;
		public Transform () { transform = gameObject = this; scene.Add(this); }
		public void Translate (float x, float y, float z, Space s) => position += Vector3.Transform(new Vector3(x, y, z), rotation);
	}
	public class MonoBehaviour : Transform {
		public IEnumerator routine;
		public static void Instantiate (Transform original, Vector3 p, Q r) => new Transform { position = p, rotation = r };
		public static void Destroy (Transform t) => scene.Remove(t);
		/// <summary>
		/// Only stores the enumerator, leaving the caller to step it with MoveNext, unlike Unity,
		/// which runs a started coroutine itself.
		/// </summary>
		public void StartCoroutine (IEnumerator r) => routine = r;
	}
}
