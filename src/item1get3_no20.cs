/*
 * Clicking sets flags 1, 11, 31 and 78, disables now1, enables go1 and item1, and plays SE, the
 * same flags item1get_no21 sets.
 */
using UnityEngine;

public class item1get3_no20 : MonoBehaviour {

	public Camera now1, go1, item1;
	public AudioClip SE;
	
	void OnMouseDown()
	{
		FlagManager.Instance.flags[1] = true;
		FlagManager.Instance.flags[11] = true;
		FlagManager.Instance.flags[31] = true;
		FlagManager.Instance.flags[78] = true;
		now1.enabled = false;
		go1.enabled = true;
		item1.enabled = true;
		GetComponent<AudioSource>().PlayOneShot(SE);
	}
}
