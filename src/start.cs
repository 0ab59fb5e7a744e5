/*
 * On click, asks FadeManager to load room1 with a one-second fade and plays SE through this
 * object's AudioSource.
 */
using UnityEngine;

public class start : MonoBehaviour
{
		public AudioClip SE;
		

		void OnMouseDown ()
		{
				
				SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("room1", 1f);
				GetComponent<AudioSource>().PlayOneShot(SE);
		}
}
