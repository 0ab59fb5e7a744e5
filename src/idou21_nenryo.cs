/*
 * Clicking moves from now1 to go2 once flag 114 is set, which item1use2_no21 does, otherwise to
 * go1, playing SE either way.
 */
using UnityEngine;

public class idou21_nenryo : MonoBehaviour {

	public Camera now1, go1, go2;
	public AudioClip SE;

	void OnMouseDown()
	{
		if(FlagManager.Instance.flags[114])
		{
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
		
		else {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
