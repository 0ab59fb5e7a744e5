/*
 * Clicking picks a view by flags 87 and 112: both set gives go3, only 112 gives go2, and neither
 * gives go1. With 87 set and 112 clear, no branch matches, so the view stays on now1. No sound
 * plays.
 */
using UnityEngine;

public class idou21_mado : MonoBehaviour {
	
	public Camera now1;
	public Camera go1;
	public Camera go2;
	public Camera go3;

	void OnMouseDown () {
		
		if (FlagManager.Instance.flags[87] && FlagManager.Instance.flags[112]) {
			
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = true;
	} 
		else if(!FlagManager.Instance.flags[87] && FlagManager.Instance.flags[112]){
			
			now1.enabled = false;
			go1.enabled = false;
			go3.enabled = false;
			go2.enabled = true;
		}
		else if(!FlagManager.Instance.flags[87] && !FlagManager.Instance.flags[112]){
			
			now1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go1.enabled = true;
		}
	}
}
