/*
 * Clicking clears flag 21, sets flags 11, 31 and 79, and moves from now1 to go1 with item1 also
 * enabled; flag 79 turns item1_henka to suuji1 and lets item1use3_no21 open go2.
 */
using UnityEngine;

public class item1get2_no21 : MonoBehaviour {

	public Camera now1, go1, item1;
	public AudioClip SE;
	
	void OnMouseDown()
	{
		FlagManager.Instance.flags[21] = false;
		FlagManager.Instance.flags[11] = true;
		FlagManager.Instance.flags[31] = true;
		FlagManager.Instance.flags[79] = true;
		now1.enabled = false;
		go1.enabled = true;
		item1.enabled = true;
		
		GetComponent<AudioSource>().PlayOneShot(SE);
	}
}
