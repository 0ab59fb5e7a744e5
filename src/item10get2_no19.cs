/*
 * Clicking sets flags 91, 10, 40 and 20, disables now1, enables both go1 and item1, and plays SE.
 */
using UnityEngine;

public class item10get2_no19 : MonoBehaviour {

	public Camera now1, go1, item1;
	public AudioClip SE;
	
	void OnMouseDown()
	{
		// Flag 91 starts the texture swap in item10_henka; flag 20 opens item10use3_no21.
		FlagManager.Instance.flags[91] = true;
		FlagManager.Instance.flags[10] = true;
		FlagManager.Instance.flags[40] = true;
		FlagManager.Instance.flags[20] = true;
		now1.enabled = false;
		go1.enabled = true;
		item1.enabled = true;
		
		GetComponent<AudioSource>().PlayOneShot(SE);
	}
}
