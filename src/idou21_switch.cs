/*
 * Clicking with flag 114 set raises flag 118 and moves from now1 to go2 with SE1; otherwise it
 * moves to go1 with SE2.
 */
using UnityEngine;

public class idou21_switch : MonoBehaviour {

	public Camera now1, go1, go2;
	public AudioClip SE1, SE2;
	
	void OnMouseDown()
	{
		//レンチがあればスイッチへ
		if(FlagManager.Instance.flags[114])
		{
			// Flag 118 is what idou21_pit checks, so after this its click leads to go2.
			FlagManager.Instance.flags[118] = true;
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		
		else {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;			
			GetComponent<AudioSource>().PlayOneShot(SE2);
		}
	}
}
