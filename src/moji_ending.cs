/*
 * Every frame, shows one of two sets of three text objects according to flag 117, so the display
 * follows a toggle on the next frame.
 */
using UnityEngine;

public class moji_ending : MonoBehaviour {
		public GameObject mo1;
		public GameObject mo2;
		public GameObject mo3;
		public GameObject mo4;
		public GameObject mo5;
		public GameObject mo6;


		void Update ()
		{
				
				// When flag 117 is set, mo2, mo4 and mo6 are shown and the others hidden; when it
				// is clear, the reverse happens, so one set is always visible.
				if (FlagManager.Instance.flags [117] == true) {
						mo1.GetComponent<Renderer>().enabled = false;
						mo3.GetComponent<Renderer>().enabled = false;
						mo5.GetComponent<Renderer>().enabled = false;
						mo2.GetComponent<Renderer>().enabled = true;
						mo4.GetComponent<Renderer>().enabled = true;
						mo6.GetComponent<Renderer>().enabled = true;
				} else {
						mo2.GetComponent<Renderer>().enabled = false;
						mo4.GetComponent<Renderer>().enabled = false;
						mo6.GetComponent<Renderer>().enabled = false;
						mo1.GetComponent<Renderer>().enabled = true;
						mo3.GetComponent<Renderer>().enabled = true;
						mo5.GetComponent<Renderer>().enabled = true;
				}
		}
}
