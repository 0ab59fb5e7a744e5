/*
 * Checks the dials when clicked, needing only flags 45, 46 and 47 (dials on 1, 4 and 9) plus a
 * clear flag 121. On success, it switches camera now1 to go1 and plays SE1.
 */
using UnityEngine;

public class suuji1botan2 : MonoBehaviour
{
		public GameObject botan1;
		public Camera now1;
		public Camera go1;
		public AudioClip SE1;
		public AudioClip SE2;
		
		void Start ()
		{
				botan1.GetComponent<Renderer>().enabled = true;
		}
		
		void OnMouseDown ()
		{
				// Setting flag 121 makes this branch succeed once. Every later click falls into
				// the else branch, which hides botan1 and plays SE2 even with the right digits.
				if (FlagManager.Instance.flags [45] && FlagManager.Instance.flags [46]
						&& FlagManager.Instance.flags [47] && FlagManager.Instance.flags [121] == false) {
						
						FlagManager.Instance.flags [121] = true;
						botan1.GetComponent<Renderer>().enabled = false;
						GetComponent<AudioSource>().PlayOneShot(SE1);
						now1.enabled = false;
						go1.enabled = true;


				} else {
						botan1.GetComponent<Renderer>().enabled = false;
						GetComponent<AudioSource>().PlayOneShot(SE2);
						
				}
		}
}
