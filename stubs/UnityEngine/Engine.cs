// Stand-in for the Unity engine: the frame loop, time, mouse input and level loading, driven by whoever plays the host.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public static class Engine {
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<(MonoBehaviour b, string method, float at)> invokes = new List<(MonoBehaviour, string, float)> ();
		internal static List<(MonoBehaviour b, IEnumerator routine)> coroutines = new List<(MonoBehaviour, IEnumerator)> ();
		internal static List<(Object obj, float at)> destroys = new List<(Object, float)> ();
		static bool release;

		// The mouse button is released in the next frame.
		public static void ReleaseMouse () {
			release = true;
		}

		public static void Frame () {
			Time.time += Time.deltaTime;
			Input.up = release;
			release = false;
			MonoBehaviour[] live = objects.SelectMany (o => o.components).OfType<MonoBehaviour> ().ToArray ();
			foreach (MonoBehaviour b in live) {
				if (!b.started) {
					b.started = true;
					b.Call ("Start");
				}
			}
			foreach (MonoBehaviour b in live) b.Call ("Update");
			foreach (MonoBehaviour b in live) b.Call ("OnGUI");
			foreach (var i in invokes.FindAll (i => i.at <= Time.time)) {
				invokes.Remove (i);
				i.b.Call (i.method);
			}
			foreach (var c in coroutines.ToArray ()) {
				if (c.b.destroyed || !c.routine.MoveNext ()) coroutines.Remove (c);
			}
			foreach (var d in destroys.FindAll (d => d.at <= Time.time)) {
				destroys.Remove (d);
				Object.Destroy (d.obj);
			}
		}
	}

	public static class Time {
		public static float time { get; internal set; }
		/// <summary>
		/// A fixed 0.02 s step in this stub, unlike Unity, where deltaTime is the length of the
		/// last frame.
		/// </summary>
		public static float deltaTime { get { return 0.02f; } }
	}

	public static class Input {
		internal static bool up;

		public static bool GetMouseButtonUp (int button) { return up && button == 0; }
	}

	public static class Application {
		public static string persistentDataPath { get { return System.Environment.CurrentDirectory; } }
		public static string loadedLevelName { get; private set; }

		// Scenes are not written: the new level's objects come from the host.
		public static void LoadLevel (string name) {
			// Here the level changes at once, inside the call; Unity loads it only after the
			// current frame ends.
			loadedLevelName = name;
			foreach (GameObject o in Engine.objects.ToArray ()) if (!o.kept) Object.Destroy (o);
		}
	}
}
