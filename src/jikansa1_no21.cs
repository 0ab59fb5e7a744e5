/*
 * While camera now1 is active and flag 119 is set, hides mo1 to mo4 one by one and then fades into
 * the ending2 scene.
 */
using UnityEngine;

public class jikansa1_no21 : MonoBehaviour
{

		public GameObject mo1;
		public GameObject mo2;
		public GameObject mo3;
		public GameObject mo4;
	
		public Camera now1;
		public Camera go1;


		void Update ()
		{
				// Schedules the hides at 1, 3, 5 and 7 seconds and the load at 9 seconds; clearing
				// flag 119 stops later frames from queuing the sequence again.
				if (now1.enabled && FlagManager.Instance.flags [119]) {
			
						Invoke ("m1", 1.0f);
						Invoke ("m2", 3.0f);
						Invoke ("m3", 5.0f);
						Invoke ("m4", 7.0f);
						Invoke ("m5", 9.0f);

						FlagManager.Instance.flags [119] = false;
				}
		}

		void m1()
		{
				mo1.GetComponent<Renderer>().enabled = false;
		}

		void m2()
		{
				mo2.GetComponent<Renderer>().enabled = false;
		}

		void m3()
		{
				mo3.GetComponent<Renderer>().enabled = false;
		}
		void m4()
		{
				mo4.GetComponent<Renderer>().enabled = false;
		}


		void m5()
		{
				SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("ending2", 1.5f);
		
		}


}
