/*
 * Works once: with flags 11 and 79 set and 114 unset, a click sets 114, which idou21_nenryo and
 * idou21_switch test, and moves from now1 to go1 with SE1.
 */
using UnityEngine;

public class item1use2_no21 : MonoBehaviour {

	public Camera now1, go1;
	public AudioClip SE1;
	
	void OnMouseDown()
	{
		if(FlagManager.Instance.flags[11] && FlagManager.Instance.flags[79] && !FlagManager.Instance.flags[114])
		{
			FlagManager.Instance.flags[114] = true;
			now1.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}
	}
}
