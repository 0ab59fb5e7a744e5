/*
 * Clicking loads the ending scene through FadeManager and plays SE1 only when flag 115 is set;
 * otherwise it just plays SE2.
 */
using UnityEngine;

public class end2 : MonoBehaviour {
	
	public AudioClip SE1;
	public AudioClip SE2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags[115]) {
			SingletonMonoBehaviour<FadeManager> .Instance.LoadLevel("ending", 1.5f);
			GetComponent <AudioSource> ().PlayOneShot (SE1);
		}
		else{
			GetComponent <AudioSource> ().PlayOneShot (SE2);
		}
	}
}
