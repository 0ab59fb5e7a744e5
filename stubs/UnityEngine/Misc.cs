// Stand-in for the Unity engine: saved values kept in memory, the console log, and GUI calls that draw nothing.
using System.Collections.Generic;

namespace UnityEngine {

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static void SetInt (string key, int value) { ints[key] = value; }
		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
	}

	public static class Debug {
		public static void Log (object message) { System.Console.WriteLine (message); }
	}

	public static class GUI {
		public static Color color { get; set; }
		public static void DrawTexture (Rect position, Texture image) { }
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) { }
	}

	public static class Screen {
		/// <summary>
		/// Both sizes are 0 in this stub, unlike Unity, which gives the screen's size in pixels.
		/// </summary>
		public static int width { get { return 0; } }
		public static int height { get { return 0; } }
	}
}
