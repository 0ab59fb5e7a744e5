/*
 * Clicking leaves now1 for go2 while flag 111 is set, otherwise for go1. It plays no sound and
 * does not change the flag.
 */
using UnityEngine;

public class idou21_9pass : MonoBehaviour {
	
	public Camera now1;
	public Camera go1;
	public Camera go2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags[111]) {
			
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
		} 
		else {
			
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
		}
	}
}
