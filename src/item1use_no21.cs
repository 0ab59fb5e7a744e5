/*
 * Clicking moves from now1 to go1 with SE1 only when flags 11 and 78 are both set; otherwise it
 * just plays SE2, as after item1use3_no21 clears flag 11.
 */
using UnityEngine;

public class item1use_no21 : MonoBehaviour {
	
	public Camera now1, go1;
	public AudioClip SE1;
	public AudioClip SE2;
	
	void OnMouseDown()
	{
		if(FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78])
		{
			now1.enabled = false;
			go1.enabled = true;
			
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		
		else {
			GetComponent<AudioSource>().PlayOneShot(SE2);
		}
	}
}
