/*
 * Clicking sets flags 10, 88, 40 and 20, plays SE, then disables now1 and enables go1 and item1;
 * unlike item10get2_no19 it leaves flag 91 untouched.
 */
using UnityEngine;

public class item10get_no21 : MonoBehaviour {

	public Camera now1, go1, item1;
	public AudioClip SE;
	
	void OnMouseDown()
	{
		FlagManager.Instance.flags[10] = true;
		FlagManager.Instance.flags[88] = true;
		FlagManager.Instance.flags[40] = true;
		FlagManager.Instance.flags[20] = true;
		GetComponent<AudioSource>().PlayOneShot(SE);
		now1.enabled = false;
		go1.enabled = true;
		item1.enabled = true;
	}
}
