// Stand-in for the Unity engine: cameras, renderers, textures and sound, which here only hold their state.
namespace UnityEngine {

	public class Camera : Behaviour { }

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material ();
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Texture : Object { }

	public class Texture2D : Texture {
		public static Texture2D whiteTexture { get; } = new Texture2D ();
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		// The clip played last, for the host to read.
		public AudioClip played { get; private set; }

		public void PlayOneShot (AudioClip clip) { played = clip; }
	}
}
