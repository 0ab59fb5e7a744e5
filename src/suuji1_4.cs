/*
 * A clickable digit dial that advances its texture from 0 through 9 and wraps to 0, with SE on
 * every click. Flag 48 is true only while digit 6 is shown, and suuji1botan checks that flag.
 */
using UnityEngine;

public class suuji1_4 : MonoBehaviour
{
		public Texture suuji0;
		public Texture suuji1;
		public Texture suuji2;
		public Texture suuji3;
		public Texture suuji4;
		public Texture suuji5;
		public Texture suuji6;
		public Texture suuji7;
		public Texture suuji8;
		public Texture suuji9;
		public AudioClip SE;
		
		/// <summary>
		/// Puts the dial on suuji0 so that OnMouseDown starts from a texture it can match.
		/// </summary>
		void Start ()
		{
				GetComponent<Renderer>().material.mainTexture = suuji0;
		}
		
		/// <summary>
		/// Compares mainTexture by reference with each digit field in order. The first equal field
		/// decides the next digit; with no match, nothing changes.
		/// </summary>
		void OnMouseDown ()
		{
				if (GetComponent<Renderer>().material.mainTexture == suuji0) {
						GetComponent<Renderer>().material.mainTexture = suuji1;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji1) {
						GetComponent<Renderer>().material.mainTexture = suuji2;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji2) {
						GetComponent<Renderer>().material.mainTexture = suuji3;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji3) {
						GetComponent<Renderer>().material.mainTexture = suuji4;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji4) {
						GetComponent<Renderer>().material.mainTexture = suuji5;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji5) {
						// Stepping from 5 to 6 sets flag 48: from 0, the sixth click shows 6 and
						// sets it.
						FlagManager.Instance.flags [48] = true;
						GetComponent<Renderer>().material.mainTexture = suuji6;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji6) {
						// Stepping from 6 to 7 clears flag 48 again. Start does not clear the
						// flag, so a value left set earlier lasts until this step.
						FlagManager.Instance.flags [48] = false;
						GetComponent<Renderer>().material.mainTexture = suuji7;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji7) {
						GetComponent<Renderer>().material.mainTexture = suuji8;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji8) {
						GetComponent<Renderer>().material.mainTexture = suuji9;
						GetComponent<AudioSource>().PlayOneShot(SE);
				} else if (GetComponent<Renderer>().material.mainTexture == suuji9) {
						GetComponent<Renderer>().material.mainTexture = suuji0;
						GetComponent<AudioSource>().PlayOneShot(SE);
				}
		}
}
