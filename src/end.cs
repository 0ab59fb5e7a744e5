/*
 * Clicking asks FadeManager to load the ending scene, passing 2.0, then plays SE.
 */
using UnityEngine;

public class end : MonoBehaviour {
	
	public AudioClip SE;
	
	void OnMouseDown () {

		SingletonMonoBehaviour<FadeManager> .Instance.LoadLevel("ending", 2.0f);
		GetComponent <AudioSource> ().PlayOneShot (SE);
	}
}
