/*
 * Checks the dials when clicked. With flags 45 to 48 all set (dials on 1, 4, 9 and 6), it switches
 * from camera now1 to go1 and plays SE1; otherwise it plays SE2.
 */
using UnityEngine;

public class suuji1botan : MonoBehaviour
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
				if (FlagManager.Instance.flags [45] && FlagManager.Instance.flags [46] && FlagManager.Instance.flags [47] && FlagManager.Instance.flags [48]) {
						botan1.GetComponent<Renderer>().enabled = false;
						now1.enabled = false;
						go1.enabled = true;
						GetComponent<AudioSource>().PlayOneShot(SE1);

				} else {
						// Both branches hide botan1, which only Start shows, so it stays hidden
						// after the first click whatever the result.
						botan1.GetComponent<Renderer>().enabled = false;
						GetComponent<AudioSource>().PlayOneShot(SE2);

				}
		}
}
