/*
 * Every frame, hides mo1's renderer once flag 84 is set; it is never re-enabled here.
 */
using UnityEngine;

public class no21_room3kesi1 : MonoBehaviour {

		public GameObject mo1;

		void Update () {

				if(FlagManager.Instance.flags[84]){
						mo1.GetComponent<Renderer>().enabled = false;

				}
		}
}
