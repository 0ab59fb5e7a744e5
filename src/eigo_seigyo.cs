/*
 * Shows eigo1 and eigo2 only while flag 117 is set, hiding both at start and rechecking the flag
 * every frame.
 */
using UnityEngine;

public class eigo_seigyo : MonoBehaviour {

	public GameObject eigo1;
	public GameObject eigo2;

	void Start(){
		
		eigo1.GetComponent<Renderer> ().enabled = false;
		eigo2.GetComponent<Renderer> ().enabled = false;

	}

	void Update(){

		// The flag is polled each frame, so a change made elsewhere shows within one frame.
		if (FlagManager.Instance.flags[117]) {
			eigo1.GetComponent<Renderer> ().enabled = true;
			eigo2.GetComponent<Renderer> ().enabled = true;
		}
		else {
			eigo1.GetComponent<Renderer> ().enabled = false;
			eigo2.GetComponent<Renderer> ().enabled = false;
		}
	}
}
