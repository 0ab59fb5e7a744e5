/*
 * Every frame, once flag 30 is set, hides item10 and saku10; nothing here shows them again.
 */
using UnityEngine;

public class item_kesi30 : MonoBehaviour {
		
		public GameObject item10;
		public GameObject saku10;


		void Update () {
				
				if(FlagManager.Instance.flags[30]){
						item10.GetComponent<Renderer>().enabled = false;
						saku10.GetComponent<Renderer>().enabled = false;
			
				}
		}
}
