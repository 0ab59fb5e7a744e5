/*
 * On click, passes two fixed strings and an image path under the app's persistent data folder to
 * SocialConnector.Share.
 */
using UnityEngine;

public class sns : MonoBehaviour
{

		string imagePath { get { return Application.persistentDataPath + "/image.png"; } }
	
		void OnMouseDown ()
		{
				SocialConnector.Share (
				"脱出ゲーム　公園からの脱出 ",
				"https://play.google.com/store/apps/details?id=com.example.parkescape",imagePath);
		}
}
