/*
 * Clicking disables camera now2 and enables go2, with no sound.
 */
using UnityEngine;

public class goto2 : MonoBehaviour {
	
	public Camera now2;
	public Camera go2;

	void OnMouseDown () {
		
		now2.enabled = false;
		go2.enabled = true;
	}
}
