/*
 * Handles four states in order: flags 115 and 79 open go2, 115 without 79 opens go1, flag 11
 * without 115 records first use, and anything else only plays SE3.
 */
using UnityEngine;

public class item1use3_no21 : MonoBehaviour {
	
	public Camera now1, go1, go2;
	public AudioClip SE1, SE2, SE3;
	
	void OnMouseDown()
	{
		//うごきが治ってれば
		if(FlagManager.Instance.flags[115] && FlagManager.Instance.flags[79])
		{
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		
		//うごきが治ってなくて、使用中
		else if(FlagManager.Instance.flags[115] && !FlagManager.Instance.flags[79]) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}
		
		//未使用なら
		else if(FlagManager.Instance.flags[11] && !FlagManager.Instance.flags[115]) {
			// Example: holding flag 11, the first click sets 115 and 21, clears 11 and keeps now1;
			// the next click goes to go1, or to go2 once item1get2_no21 has set 79.
			FlagManager.Instance.flags[115] = true;
			FlagManager.Instance.flags[21] = true;
			FlagManager.Instance.flags[11] = false;
			GetComponent<AudioSource>().PlayOneShot(SE2);
		}
		
		//未入手のとき
		else {
			GetComponent<AudioSource>().PlayOneShot(SE3);
		}
	}
}
