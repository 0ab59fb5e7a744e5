// Stand-in for the share plug-in (SocialConnector): a phone's share sheet can't be had here, so it only writes what it was handed to the console.
public static class SocialConnector {
	public static void Share (string text, string url, string imagePath) {
		System.Console.WriteLine ("share: " + text + " | " + url + " | " + imagePath);
	}
}
