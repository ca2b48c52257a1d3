/*
 * Covers the screen with the loading image on every GUI pass while Start's asynchronous load of
 * the Main_Menu scene runs.
 */
using UnityEngine;

public class LoadMainMenu : MonoBehaviour 
{
	private UnityEngine.Texture texLoading = new UnityEngine.Texture ();

	void Start () 
	{
		texLoading = Resources.Load ("UI Elements/Loading/Loading") as UnityEngine.Texture;
		Application.LoadLevelAsync ("Main_Menu");
	}
		
	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), texLoading, ScaleMode.StretchToFill);
	}
}
