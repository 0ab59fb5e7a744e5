/*
 * Works like idou20_toire but keys on flag 109: once it is set, clicking moves now1 to go1 with
 * SE1. Before that, setting it needs both flag 12 and flag 82.
 */
using UnityEngine;

public class idou20_vipdoor : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public AudioClip SE1;
	public AudioClip SE2;
	public AudioClip SE3;

	void OnMouseDown () {
	
		if (FlagManager.Instance.flags[109]) {

		now1.enabled = false;
		go1.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE1);

		} else if(!FlagManager.Instance.flags[109] && FlagManager.Instance.flags[12] && FlagManager.Instance.flags[82]){

			// Flag 82 is checked but kept, and only flag 12 is spent. The view changes on the next
			// click.
			FlagManager.Instance.flags[109] = true;
			FlagManager.Instance.flags[22] = true;
			FlagManager.Instance.flags[12] = false;
			GetComponent <AudioSource> ().PlayOneShot (SE2);
		}
		else {
			GetComponent <AudioSource> ().PlayOneShot (SE3);
			}
		}
	}
