/*
 * When the scene starts, a logged-in player who has not posted before gets one text post with a
 * link and one screenshot photo post on their feed. A saved PlayerPrefs flag stops this from
 * happening again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Facebook;

public class PostToFacebookDuringGameplay : MonoBehaviour {

	// Use this for initialization
	void Start () {

		if(FB.IsLoggedIn && !PlayerPrefs.HasKey("PostedToFB")){
			
			WWWForm post = new WWWForm();
			post.AddField("message", "I'm having fun playing this game! Check out #AutoRickshawRash for Android, iOS and Facebook: https://game.example/app");
			post.AddField("link", "https://video.example/trailer");
			FB.API("me/feed",Facebook.HttpMethod.POST,null,post);
			StartCoroutine(TakeScreenshot());
			
			// The flag is written as soon as both requests are started, whatever their outcome.
			PlayerPrefs.SetInt("PostedToFB",1);
		}
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	IEnumerator TakeScreenshot(){
	
		// The screen is read only after the frame has finished rendering, so the capture shows the
		// whole frame.
		yield return new WaitForEndOfFrame ();
 
 		int width = Screen.width ;
 		int height = Screen.height;
 		Texture2D tex = new Texture2D (width,height,TextureFormat.RGB24,false);
 		// Read screen contents into the texture
 		tex.ReadPixels (new Rect(0,0,width, height), 0,0);
 		tex.Apply ();

		byte[] screenshot = tex.EncodeToPNG();

		WWWForm wwwForm = new WWWForm();
		// The PNG bytes go in a multipart field named image, with the caption alongside.
		wwwForm.AddBinaryData("image", screenshot, "auto-rickshaw-rash.png");
		wwwForm.AddField("message","I'm having fun playing this game! Check out #AutoRickshawRash for Android, iOS and Facebook: https://game.example/app");
		FB.API("me/photos", HttpMethod.POST, null, wwwForm);		
	}
}
