/*
 * Clicking plays SE, reloads all flags from PlayerPrefs, then fades into room1.
 */
using UnityEngine;

public class gameload : MonoBehaviour {

	public AudioClip SE;

	void OnMouseDown () {

		GetComponent <AudioSource> ().PlayOneShot (SE);
		Load ();

		//登録したシーンをロードする
		SingletonMonoBehaviour<FadeManager> .Instance.LoadLevel("room1", 1.0f);
	}

	void Load (){
		for (int i = 0; i < FlagManager.Instance.flags.Length; i++) {
			// Keys are padded to three digits, so index 7 gives flag007. An absent key reads as 0,
			// so that flag becomes false.
			string key = string.Format ("flag{0:D3}", i);
			
			FlagManager.Instance.flags[i] = PlayerPrefs.GetInt(key) == 0 ? false:true;
		}
	}
}
