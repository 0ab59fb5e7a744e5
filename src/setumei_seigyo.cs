/*
 * Every frame, picks one of two explanation objects by flag 117: when it is set, setueigo1 is
 * shown and setunihon1 hidden; when it is clear, the reverse.
 */
using UnityEngine;

public class setumei_seigyo : MonoBehaviour {
		public GameObject setunihon1;
		public GameObject setueigo1;
	

		
		void Update ()
		{
				
				if (FlagManager.Instance.flags [117] == true) {
						setunihon1.GetComponent<Renderer>().enabled = false;
						setueigo1.GetComponent<Renderer>().enabled = true;
				
				} else {
						setueigo1.GetComponent<Renderer>().enabled = false;
						setunihon1.GetComponent<Renderer>().enabled = true;
				
				}
		}
}
