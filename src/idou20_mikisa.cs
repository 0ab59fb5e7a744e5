/*
 * Clicking routes from camera now1 to one of go1 to go7 by flags. Flag 79 wins outright and
 * selects go7. Otherwise flags 105, 114, 113, 112 and 111 act as a chain that must be set in that
 * order, and the more links are set, the higher the target: go1 with none, up to go6 with all
 * five. Each branch disables now1 and the other six targets before enabling its own, then plays
 * SE.
 */
using UnityEngine;

public class idou20_mikisa : MonoBehaviour {
	
	
	
	/// <summary>
	/// These are the eight cameras this click chooses among. Any matching branch writes to all
	/// eight, so each must be assigned.
	/// </summary>
	public Camera now1;
	public Camera go1;
	public Camera go2;
	public Camera go3;
	public Camera go4;
	public Camera go5;
	public Camera go6;
	public Camera go7;
	
	public AudioClip SE;
	
	void OnMouseDown () {
		
		// This is checked first, so go7 is chosen whatever the other five flags hold.
		if (FlagManager.Instance.flags[79]) {
			
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go6.enabled = false;
			go7.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE);
			
		} else if(FlagManager.Instance.flags[111] == true && FlagManager.Instance.flags[112] == true && FlagManager.Instance.flags[113] == true && FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[105] == true){
			
			// All five chain flags are set, so go6 is chosen.
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go7.enabled = false;
			go6.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE);
			
		} else if(FlagManager.Instance.flags[111] == false && FlagManager.Instance.flags[112] == true && FlagManager.Instance.flags[113] == true && FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[105] == true){
			
			// Only flag 111 is clear, so go5 is chosen.
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go6.enabled = false;
			go7.enabled = false;
			go5.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE);
			
		} else if(FlagManager.Instance.flags[111] == false && FlagManager.Instance.flags[112] == false && FlagManager.Instance.flags[113] == true && FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[105] == true){
			
			// Example: 105, 114 and 113 set, with 112 and 111 clear, selects go4.
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go5.enabled = false;
			go6.enabled = false;
			go7.enabled = false;
			go4.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE);
			
		} else if(FlagManager.Instance.flags[111] == false && FlagManager.Instance.flags[112] == false && FlagManager.Instance.flags[113] == false && FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[105] == true){
			
			// Only 105 and 114 are set, so go3 is chosen.
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go6.enabled = false;
			go7.enabled = false;
			go3.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE);
			
		} else if(FlagManager.Instance.flags[111] == false && FlagManager.Instance.flags[112] == false && FlagManager.Instance.flags[113] == false && FlagManager.Instance.flags[114] == false && FlagManager.Instance.flags[105] == true){
			
			// Only 105 is set, so go2 is chosen.
			now1.enabled = false;
			go1.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go6.enabled = false;
			go7.enabled = false;
			go2.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE);
			
		} else if(FlagManager.Instance.flags[111] == false && FlagManager.Instance.flags[112] == false && FlagManager.Instance.flags[113] == false && FlagManager.Instance.flags[114] == false && FlagManager.Instance.flags[105] == false){
			
			// None of the five is set, so go1 is chosen. Any combination outside these six, such
			// as 111 set with 112 clear, matches no branch: no camera changes and no sound plays.
			now1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go6.enabled = false;
			go7.enabled = false;
			go1.enabled = true;
			GetComponent <AudioSource> ().PlayOneShot (SE);
			
		}
	}
}
