/*
 * While Start loads the Level_Selection scene asynchronously, every GUI pass paints the loading
 * image across the full screen.
 */
using UnityEngine;

public class LoadingScript : MonoBehaviour 
{
	private UnityEngine.Texture texLoading = new UnityEngine.Texture ();

	void Start () 
	{
			texLoading = Resources.Load ("UI Elements/Loading/Loading") as UnityEngine.Texture;
			Application.LoadLevelAsync ("Level_Selection");
	}
		
	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), texLoading, ScaleMode.StretchToFill);
	}
}
