/*
 * Controls the visibility of ten items from paired FlagManager flags. All ten start hidden, and
 * item N appears once flag N is set while flag N+20 is still clear. After Start, this script only
 * ever turns renderers on and never turns them off.
 */
using UnityEngine;

public class item_seigyo : MonoBehaviour {

		public GameObject item1;
		public GameObject item2;
		public GameObject item3;
		public GameObject item4;
		public GameObject item5;
		public GameObject item6;
		public GameObject item7;
		public GameObject item8;
		public GameObject item9;
		public GameObject item10;
		
		/// <summary>
		/// Hides all ten renderers when the scene starts, so each item stays invisible until Update
		/// finds its flags in the right state; every item field must be assigned.
		/// </summary>
		void Start () {

				item1.GetComponent<Renderer>().enabled = false;
				item2.GetComponent<Renderer>().enabled = false;
				item3.GetComponent<Renderer>().enabled = false;
				item4.GetComponent<Renderer>().enabled = false;
				item5.GetComponent<Renderer>().enabled = false;
				item6.GetComponent<Renderer>().enabled = false;
				item7.GetComponent<Renderer>().enabled = false;
				item8.GetComponent<Renderer>().enabled = false;
				item9.GetComponent<Renderer>().enabled = false;
				item10.GetComponent<Renderer>().enabled = false;

		}

		/// <summary>
		/// Each pair is checked on its own every frame. For example, flags[3] true and flags[23]
		/// false turns item3 on, but flags[23] true leaves item3 as it was, so an item that is
		/// already shown stays shown as far as this script is concerned.
		/// </summary>
		void Update () {

				if(FlagManager.Instance.flags[1] && !FlagManager.Instance.flags[21]){
						
						item1.GetComponent<Renderer>().enabled = true;
	
				}
				if(FlagManager.Instance.flags[2] && !FlagManager.Instance.flags[22]){
						
						item2.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[3] && !FlagManager.Instance.flags[23]){
						
						item3.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[4] && !FlagManager.Instance.flags[24]){
						
						item4.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[5] && !FlagManager.Instance.flags[25]){
						
						item5.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[6] && !FlagManager.Instance.flags[26]){
						
						item6.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[7] && !FlagManager.Instance.flags[27]){
						
						item7.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[8] && !FlagManager.Instance.flags[28]){
						
						item8.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[9] && !FlagManager.Instance.flags[29]){
						
						item9.GetComponent<Renderer>().enabled = true;

				}
				if(FlagManager.Instance.flags[10] && !FlagManager.Instance.flags[30]){
						
						item10.GetComponent<Renderer>().enabled = true;

				}
		}
}
