/*
 * Wraps the Facebook SDK: Start initializes it, FBLogin asks for email and publish permissions,
 * and Brag posts a feed story. OnHideUnity sets Time.timeScale to 0 while the SDK hides the game
 * and back to 1 when the game is shown again.
 */
using UnityEngine;

public class Share : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		FB.Init(OnInitComplete, OnHideUnity);
	}
	
	private void OnInitComplete()
	{
		Debug.Log("FB Initialized");
	}
	
	private void OnHideUnity(bool isGameShown)
	{
		Debug.Log("OnHideUnity");
		// A timeScale of 0 also stalls scaled WaitForSeconds coroutines until the game is shown
		// again.
		if (!isGameShown)
		{
			Time.timeScale = 0;
		}
		else
		{
			Time.timeScale = 1;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI () {
		
	}
	
	public void Brag()
	{
		// Positional Feed arguments, where empty and null entries leave those fields unset; the
		// link carries the user id, or "guest" when no one is logged in.
		FB.Feed(
			string.Empty,
			"http://apps.facebook.com/" + FB.AppId + "/?challenge_brag=" + (FB.IsLoggedIn ? FB.UserId : "guest"),
			"I am playing this Exiting Game\nPlay with me\nFor More Game Visit\n www.gamestudio.example",
			"Fight of the Legends",
			string.Empty,
			"http://studio.example/facebook/fightofthelegends/100.png",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			null,
			null
			);
	}
	public void FBLogin () {
		FB.Login("email, publish_actions", OnLoggedIn);
		
	}
	
	/// <summary>
	/// Only logs on success; a failed or cancelled login does nothing here, which is why RetryShare
	/// checks FB.IsLoggedIn again.
	/// </summary>
	private void OnLoggedIn(FBResult result) 
	{
		if (FB.IsLoggedIn)
		{
			Debug.Log ("Logged in successfully");
			
		}
		
	}
	
}
