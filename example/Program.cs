// Plays the engine's part for the title screen: creates the title's objects, clicks the start button and runs frames until room1 has loaded.
using UnityEngine;

class Program {

	static void Main () {
		new GameObject ().AddComponent<FlagManager> ();
		new GameObject ().AddComponent<FadeManager> ();
		GameObject button = new GameObject ();
		AudioSource audio = button.AddComponent<AudioSource> ();
		start script = button.AddComponent<start> ();
		script.SE = new AudioClip ();

		button.SendMessage ("OnMouseDown");
		float clicked = Time.time;
		for (int i = 0; i < 1000 && Application.loadedLevelName != "room1"; i++) {
			Engine.Frame ();
		}

		System.Console.WriteLine ("clip played: " + (audio.played == script.SE ? "start's SE" : "none"));
		System.Console.WriteLine ("level loaded: " + Application.loadedLevelName);
		System.Console.WriteLine ("game time: " + (Time.time - clicked).ToString ("0.00") + " s");
	}
}
