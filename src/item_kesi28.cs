/*
 * Every frame, once flag 28 is set, hides item08 and saku08; nothing here shows them again.
 */
using UnityEngine;

public class item_kesi28 : MonoBehaviour {
		
		public GameObject item08;
		public GameObject saku08;

		
		void Update () {
				
				if(FlagManager.Instance.flags[28]){
						item08.GetComponent<Renderer>().enabled = false;
						saku08.GetComponent<Renderer>().enabled = false;
			
				}
		}
}
