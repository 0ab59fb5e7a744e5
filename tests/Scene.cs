using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Plays the engine's part for each test: a new level holding the title's FlagManager and FadeManager,
// and the scripts under test wired as a scene would wire them.
public abstract class Scene {

	protected Scene () {
		Application.LoadLevel ("test");
		new GameObject ().AddComponent<FlagManager> ();
		new GameObject ().AddComponent<FadeManager> ();
		FlagManager.Instance.ResetFlags ();
	}

	protected static bool[] flags { get { return FlagManager.Instance.flags; } }

	protected static T Make<T> () where T : MonoBehaviour { return (T)Make (typeof (T)); }
	protected static MonoBehaviour Make (string script) { return Make (typeof (start).Assembly.GetType (script)); }

	// The script's object gets a renderer and an audio source; each public field gets its own camera (off, but
	// now1 on), object with a renderer (shown), clip or texture.
	protected static MonoBehaviour Make (Type type) {
		GameObject go = new GameObject ();
		go.AddComponent<Renderer> ();
		go.AddComponent<AudioSource> ();
		MonoBehaviour script = (MonoBehaviour)typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (type).Invoke (go, null);
		foreach (FieldInfo f in type.GetFields ()) {
			object value = null;
			if (f.FieldType == typeof (Camera)) {
				Camera c = new GameObject ().AddComponent<Camera> ();
				c.enabled = f.Name == "now1";
				value = c;
			} else if (f.FieldType == typeof (GameObject)) {
				value = new GameObject ();
				((GameObject)value).AddComponent<Renderer> ();
			} else if (f.FieldType == typeof (AudioClip)) {
				value = new AudioClip ();
			} else if (f.FieldType == typeof (Texture)) {
				value = new Texture ();
			}
			f.SetValue (script, value);
		}
		return script;
	}

	protected static T Field<T> (object script, string name) { return (T)script.GetType ().GetField (name).GetValue (script); }
	protected static Camera[] Cameras (object script) { return script.GetType ().GetFields ().Select (f => f.GetValue (script)).OfType<Camera> ().ToArray (); }
	protected static int[] Set () { return Enumerable.Range (0, flags.Length).Where (i => flags[i]).ToArray (); }
	protected static string[] On (object script) { return script.GetType ().GetFields ().Where (f => f.GetValue (script) is Camera c && c.enabled).Select (f => f.Name).ToArray (); }

	protected static void Click (MonoBehaviour script) { script.gameObject.SendMessage ("OnMouseDown"); }
	protected static AudioClip Played (MonoBehaviour script) { return script.GetComponent<AudioSource> ().played; }
	protected static bool Shown (GameObject o) { return o.GetComponent<Renderer> ().enabled; }
	protected static Texture Picture (MonoBehaviour script) { return script.GetComponent<Renderer> ().material.mainTexture; }

	protected static void Run (float seconds) {
		for (float end = Time.time + seconds; Time.time < end;) Engine.Frame ();
	}

	// Runs frames until the level is loaded; gives the game time that took.
	protected static float Until (string level) {
		float from = Time.time;
		for (int i = 0; i < 1000 && Application.loadedLevelName != level; i++) Engine.Frame ();
		Assert.Equal (level, Application.loadedLevelName);
		return Time.time - from;
	}
}
