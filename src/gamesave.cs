/*
 * Clicking plays SE, writes every flag to PlayerPrefs as 1 or 0 under the same flagNNN keys
 * gameload reads, and reveals save1, which starts hidden.
 */
using UnityEngine;

public class gamesave : MonoBehaviour {

	public AudioClip SE;
	public GameObject save1;
	
	// Use this for initialization

	void Start () {
		
		save1.GetComponent<Renderer> ().enabled = false;

	}
	
		void OnMouseDown () {

			GetComponent <AudioSource> ().PlayOneShot (SE);
			Save ();

			save1.GetComponent<Renderer> ().enabled = true;
		}
	
	void Save (){
		for (int i = 0; i < FlagManager.Instance.flags.Length; i++) {
			string key = string.Format ("flag{0:D3}", i);
			
			PlayerPrefs.SetInt(key, FlagManager.Instance.flags[i] ? 1:0);
	
			Debug.Log(FlagManager.Instance.flags[i]);
			}
		}
}
