/*
 * Every frame, once flag 29 is set, hides item09 and saku09; nothing here shows them again.
 */
using UnityEngine;

public class item_kesi29 : MonoBehaviour {

		public GameObject item09;
		public GameObject saku09;
		
		void Update () {
				
				if(FlagManager.Instance.flags[29]){
						item09.GetComponent<Renderer>().enabled = false;
						saku09.GetComponent<Renderer>().enabled = false;
			
				}
		}
}
