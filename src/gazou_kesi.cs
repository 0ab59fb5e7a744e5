/*
 * Clicking hides bo1's renderer and plays SE1 through this object's AudioSource.
 */
using UnityEngine;

public class gazou_kesi : MonoBehaviour {
	
	public GameObject bo1;
	public AudioClip SE1;

	void OnMouseDown () {
		bo1.GetComponent <Renderer> ().enabled = false;
		GetComponent <AudioSource> ().PlayOneShot (SE1);
		}
	}
