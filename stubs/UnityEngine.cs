// A plain stand-in for the Unity engine, not the engine: only the members that the scripts and
// the example call, so that the scripts build and run outside Unity.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	/// <summary>
	/// There are no parents, so the world and local angles are one value, kept as set.
	/// </summary>
	public class Transform {
		public Vector3 eulerAngles;

		public Vector3 localEulerAngles {
			get { return eulerAngles; }
			set { eulerAngles = value; }
		}
	}

	public class Component {
		internal GameObject gameObject;
	}

	public class ConstantForce : Component {
		public Vector3 force;
	}

	public class MonoBehaviour : Component {
		public T GetComponent<T>() where T : Component {
			return (T)gameObject.components.Find(c => c is T);
		}
	}

	public class GameObject {
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the method of that name, public or private, on each component that has one, as Unity
		/// calls Start and Update.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public static class Random {
		public static float Range(float min, float max) {
			return min + (float)System.Random.Shared.NextDouble() * (max - min);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}
}
