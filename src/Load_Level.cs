/*
 * Start turns the static LevelSelection.levelNumber into a scene name and begins loading that
 * scene asynchronously. Meanwhile OnGUI stretches the loading image over the whole screen until
 * the new scene replaces this one.
 */
using UnityEngine;

/// <summary>
/// Loads the scene matching the selected level number, 1–14; levels 10 and up use the "Level_0NN"
/// naming.
/// </summary>
public class Load_Level : MonoBehaviour 
{
	/// <summary>
	/// Assigned in Start, which Unity runs before the first OnGUI call, so the draw always sees the
	/// loaded value.
	/// </summary>
	private UnityEngine.Texture texLoading;

	void Start () 
	{
		// Resources.Load returns null when no asset exists at the path, and the as-cast gives null
		// when the asset is not a Texture.
		texLoading = Resources.Load ("UI Elements/Loading/Loading") as UnityEngine.Texture;
		// For any number outside 1–14 no scene is loaded and the loading image stays on screen.
		if(LevelSelection.levelNumber == 1){
			Application.LoadLevelAsync("Level_01");
		}
		else if(LevelSelection.levelNumber == 2){
			Application.LoadLevelAsync("Level_02");
		}
		else if(LevelSelection.levelNumber == 3){
			Application.LoadLevelAsync("Level_03");
		}
		else if(LevelSelection.levelNumber == 4){
			Application.LoadLevelAsync("Level_04");
		}
		else if(LevelSelection.levelNumber == 5){
			Application.LoadLevelAsync("Level_05");
		}
		else if(LevelSelection.levelNumber == 6){
			Application.LoadLevelAsync("Level_06");
		}
		else if(LevelSelection.levelNumber == 7){
			Application.LoadLevelAsync("Level_07");
		}
		else if(LevelSelection.levelNumber == 8){
			Application.LoadLevelAsync("Level_08");
		}
		else if(LevelSelection.levelNumber == 9){
			Application.LoadLevelAsync("Level_09");
		}
		else if(LevelSelection.levelNumber == 10){
			Application.LoadLevelAsync("Level_010");
		}
		else if(LevelSelection.levelNumber == 11){
			Application.LoadLevelAsync("Level_011");
		}
		else if(LevelSelection.levelNumber == 12){
			Application.LoadLevelAsync("Level_012");
		}
		else if(LevelSelection.levelNumber == 13){
			Application.LoadLevelAsync("Level_013");
		}
		else if(LevelSelection.levelNumber == 14){
			Application.LoadLevelAsync("Level_014");
		}
	}
		
	/// <summary>
	/// Redrawn on every GUI event, so the image stays up until the asynchronous load finishes and
	/// the scene changes.
	/// </summary>
	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), texLoading, ScaleMode.StretchToFill);
	}
}
