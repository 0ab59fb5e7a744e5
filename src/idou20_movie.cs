/*
 * Clicking sets flag 120, turns on the renderers of iro1 through iro6, then switches the view from
 * camera now1 to go1 and plays SE. This script never clears that flag or hides the iro objects
 * again.
 */
using UnityEngine;

public class idou20_movie : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public AudioClip SE;
	public GameObject iro1;
	public GameObject iro2;
	public GameObject iro3;
	public GameObject iro4;
	public GameObject iro5;
	public GameObject iro6;
	
	void OnMouseDown () {
		FlagManager.Instance.flags[120] = true;
		iro1.GetComponent<Renderer> ().enabled = true;
		iro2.GetComponent<Renderer> ().enabled = true;
		iro3.GetComponent<Renderer> ().enabled = true;
		iro4.GetComponent<Renderer> ().enabled = true;
		iro5.GetComponent<Renderer> ().enabled = true;
		iro6.GetComponent<Renderer> ().enabled = true;
		now1.enabled = false;
		go1.enabled = true;
		GetComponent <AudioSource> ().PlayOneShot (SE);
	}
}
