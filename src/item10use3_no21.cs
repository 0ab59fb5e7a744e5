/*
 * Only while flag 20 is set, a click sets flags 110 and 30, clears flag 20 and moves from now1 to
 * go1 with SE1.
 */
using UnityEngine;

public class item10use3_no21 : MonoBehaviour {

	public Camera now1, go1;
	public AudioClip SE1;

	void OnMouseDown()
	{
		if(FlagManager.Instance.flags[20])
		{
			FlagManager.Instance.flags[110] = true;
			FlagManager.Instance.flags[30] = true;
			// Clearing flag 20 makes later clicks do nothing until it is set again, as both
			// item10get files do.
			FlagManager.Instance.flags[20] = false;
			now1.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}
	}
}
