/*
 * On click, flips flag 117, which moji_ending and setumei_seigyo read every frame to choose which
 * text to show.
 */
using UnityEngine;

public class kotoba_kirikae : MonoBehaviour {
	
		void OnMouseDown ()
		{
				if (FlagManager.Instance.flags [117] == false) {
			
						FlagManager.Instance.flags [117] = true;
			
				} else if (FlagManager.Instance.flags [117] == true) {

						FlagManager.Instance.flags [117] = false;
		
				}
		}
}
