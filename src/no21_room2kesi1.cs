/*
 * Every frame, hides mo1's renderer once flag 111 is set; it is never re-enabled here.
 */
using UnityEngine;

public class no21_room2kesi1 : MonoBehaviour {

		public GameObject mo1;
		
		void Update () {
				
				if(FlagManager.Instance.flags[111]){
						mo1.GetComponent<Renderer>().enabled = false;
			
				}
		}
}
