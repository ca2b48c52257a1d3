using UnityEngine;

/// <summary>
/// Full-screen help page that toggles between a how-to-play texture and a story texture, with a
/// back button that returns to the main menu loader.
/// </summary>
public class Help : MonoBehaviour {
	
	// Insatantiate variables of Textures Specific to the Help Screen
	
	private bool boolSwitch;
	/// <summary>
	/// Both textures are replaced in Start by the Resources.Load results, so these initial
	/// instances are only placeholders until then.
	/// </summary>
	private Texture texHowToPlay = new Texture();
	private Texture texStory = new Texture();
	
	
	// Use this for initialization
	void Start () {
		// Resources.Load with "as Texture" yields null when the asset is missing or of another
		// type, and DrawTexture would then have nothing to draw.
		texHowToPlay = Resources.Load("UI Elements/Help/Help") as Texture;											// 	Texture of how to play screen
		texStory = Resources.Load("UI Elements/Help/Story") as Texture;												// 	Texture of story screen
		boolSwitch = false;																							// 	Bool condition that determines which screen is currently being displayed
	}
	
	void Update () {
		
	}
	
	/// <summary>
	/// Only one page is drawn per frame, and the back button sits outside the branch so it works on
	/// both pages.
	/// </summary>
	void OnGUI () {
		
		// if boolean switch is false, display how to play
		if (!boolSwitch) {
			GUI.DrawTexture (new Rect(0, 0, Screen.width,Screen.height), texHowToPlay, ScaleMode.StretchToFill);					// Display how to play screen
				
			// On press, switch to Story
			if(GUI.Button(new Rect(Screen.width/1.2f,Screen.height/3.04f,Screen.width/8.6f, Screen.height/13),"Story", GUIStyle.none))
			{
				boolSwitch = true;																									// Change Boolean to show Story
			}
		
		}
		
		// if Boolean switch is true, display story
		else if (boolSwitch) {
			GUI.DrawTexture (new Rect(0, 0, Screen.width,Screen.height), texStory, ScaleMode.StretchToFill);						// Display story screen
			
			// On press, switch to how to play
			if(GUI.Button(new Rect(Screen.width/1.198f,Screen.height/6.7f,Screen.width/8.2f, Screen.height/4.5f),"How", GUIStyle.none))
			{
				boolSwitch = false;																									// Change boolean to show how to play
			}
		}
		
		// Back Button
		if(GUI.Button(new Rect(Screen.width/1.225f,Screen.height/1.18f,Screen.width/6.5f, Screen.height/8.4f),"Back", GUIStyle.none)|| Input.GetKey(KeyCode.Escape))
		{
			// Escape is read with GetKey, so holding it keeps requesting the scene load every GUI
			// event until the scene changes.
			Application.LoadLevel("LoadingMainMenu");
		}
	}
}
