/*
 * Every frame, hides mo1's renderer once flag 85 is set; it is never re-enabled here.
 */
using UnityEngine;

public class no21_room2kesi2 : MonoBehaviour {
		
		public GameObject mo1;
		
		void Update () {
				
				if(FlagManager.Instance.flags[85]){
						mo1.GetComponent<Renderer>().enabled = false;
			
				}
		}
}
