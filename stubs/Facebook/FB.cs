// Stand-in for the Facebook SDK's FB class: the sign-in service is not rebuilt. Init calls back at
// once; Login signs in a local user whose id comes from the FB_USER_ID environment variable (the app
// id from FB_APP_ID); Feed prints the post.
using System;
using System.Collections.Generic;
using UnityEngine;

public class FBResult
{
	public string Text;
}

public static class FB
{
	public static bool IsLoggedIn { get; private set; }
	public static string UserId { get; private set; }

	public static string AppId
	{
		get { return Environment.GetEnvironmentVariable("FB_APP_ID") ?? "local-app"; }
	}

	public static void Init(Action onInitComplete, Action<bool> onHideUnity)
	{
		onInitComplete();
	}

	public static void Login(string scope, Action<FBResult> callback)
	{
		UserId = Environment.GetEnvironmentVariable("FB_USER_ID") ?? "local-user";
		IsLoggedIn = true;
		Debug.Log("FB: logged in as " + UserId + " (" + scope + ")");
		callback(new FBResult { Text = UserId });
	}

	public static void Feed(string toId, string link, string linkName, string linkCaption, string linkDescription, string picture, string mediaSource, string actionName, string actionLink, string reference, Dictionary<string, string[]> properties, Action<FBResult> callback)
	{
		Debug.Log("FB: feed post \"" + linkCaption + "\" " + link + " \"" + linkName.Replace("\n", " ") + "\" " + picture);
		if (callback != null)
			callback(new FBResult());
	}
}
