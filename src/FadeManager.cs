/*
 * A coroutine started by LoadLevel raises alpha from 0 to 1 over interval seconds, loads the
 * scene, then lowers it back to 0 over the same time, while OnGUI draws a full-screen black
 * overlay at that alpha.
 */
using System.Collections;
using UnityEngine;

public class FadeManager : SingletonMonoBehaviour<FadeManager> {

	float alpha = 0;

	public void LoadLevel (string scene, float interval) {
		StartCoroutine (Fade (scene, interval));
	}

	IEnumerator Fade (string scene, float interval) {
		float time = 0;
		while (time < interval) {
			alpha = time / interval;
			time += Time.deltaTime;
			yield return null;
		}
		alpha = 1;
		Application.LoadLevel (scene);

		time = 0;
		while (time < interval) {
			alpha = 1 - time / interval;
			time += Time.deltaTime;
			yield return null;
		}
		alpha = 0;
	}

	void OnGUI () {
		GUI.color = new Color (0, 0, 0, alpha);
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
	}
}
