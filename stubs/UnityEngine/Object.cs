// Stand-in for the Unity engine: objects, components and scripts, so that the game's scripts run without Unity.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		internal bool destroyed;

		/// <summary>
		/// Destruction takes effect at once here; Unity destroys the object only after the current
		/// update loop.
		/// </summary>
		public static void Destroy (Object obj) {
			if (obj is GameObject go) {
				Engine.objects.Remove (go);
				foreach (Component c in go.components) c.destroyed = true;
			}
			obj.destroyed = true;
		}

		public static void Destroy (Object obj, float t) {
			Engine.destroys.Add ((obj, Time.time + t));
		}

		/// <summary>
		/// The cast accepts only a GameObject here; Unity also takes a component and keeps its
		/// whole object.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).kept = true;
		}

		// As in the engine, a destroyed object compares equal to null.
		public static bool operator == (Object a, Object b) {
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			return aNull && bNull || (object)a == (object)b;
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object other) { return base.Equals (other); }
		public override int GetHashCode () { return base.GetHashCode (); }
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component> ();
		internal bool kept;

		public GameObject () {
			Engine.objects.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			(c as MonoBehaviour)?.Call ("Awake");
			return c;
		}

		public T GetComponent<T> () {
			foreach (Component c in components) if (c is T t) return t;
			return default (T);
		}

		// Calls the method of that name on every script of this object; SendMessage ("OnMouseDown") is a click.
		public void SendMessage (string methodName) {
			foreach (Component c in components.ToArray ()) (c as MonoBehaviour)?.Call (methodName);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke (string methodName, float time) {
			Engine.invokes.Add ((this, methodName, Time.time + time));
		}

		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) Engine.coroutines.Add ((this, routine));
		}

		internal void Call (string methodName) {
			MethodInfo m = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null && !destroyed) m.Invoke (this, null);
		}
	}
}
