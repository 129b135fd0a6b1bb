// Stand-in for the Unity engine: what src/ calls and example/ drives; no physics, hierarchy or
// rendering. Angles stay Euler angles, as Quaternion.Euler gives; Translate moves on world axes.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public Transform transform = new Transform();
		public List<IEnumerator> coroutines = new List<IEnumerator>();
		public void StartCoroutine(IEnumerator routine) {
			if(routine.MoveNext()) coroutines.Add(routine);
		}
	}
	public class GameObject {
		public Transform transform = new Transform();
		public MonoBehaviour component;
		/// <summary>
		/// Unlike Unity, which returns null when no component of type T exists, this stub casts its
		/// one component and throws InvalidCastException for any other type.
		/// </summary>
		public T GetComponent<T>() where T : MonoBehaviour {
			return (T)component;
		}
	}
	public class Transform {
		public Vector3 position, angles, localRotation;
		public Rigidbody rigidbody = new Rigidbody();
		public void Translate(float x, float y, float z) {
			position.x += x; position.y += y; position.z += z;
		}
		public void Rotate(Vector3 eulers) {
			Rotate(eulers.x, eulers.y, eulers.z);
		}
		public void Rotate(float x, float y, float z) {
			angles.x += x; angles.y += y; angles.z += z;
		}
	}
	public class Rigidbody {
		public bool useGravity = true;
	}
	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 down = new Vector3 { y = -1 };
		public static Vector3 operator *(Vector3 v, float f) {
			v.x *= f; v.y *= f; v.z *= f;
			return v;
		}
	}
	public struct Vector2 {
		public float x, y;
	}
	public static class Quaternion {
		public static Vector3 Euler(float x, float y, float z) {
			return new Vector3 { x = x, y = y, z = z };
		}
	}
	public static class Time {
		public static float deltaTime, time;
	}
	public class WaitForSeconds {
		public float end;
		public WaitForSeconds(float seconds) {
			end = Time.time + seconds;
		}
	}
	public class Collision {
	}
}
