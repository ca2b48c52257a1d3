/*
 * Shows a level-select grid over a full-screen background and starts the chosen level. On Awake it
 * copies the player's unlocked level from PlayerData into levelCrossed, and OnGUI compares each
 * level number with that value to decide whether to draw a clickable cell or a lock icon. A click
 * stores the level in the static levelNumber and loads the Load_Level scene. Chartboost
 * interstitials are requested when the screen opens and again when leaving through Back or Escape.
 */
using UnityEngine;
using ChartboostSDK;

public class LevelSelection : MonoBehaviour {
	
	// Load Resources
	public Texture texLevelSelection;
	public Texture texLocked;
	/// <summary>
	/// Public, but any inspector value is replaced in Awake by PlayerData.playerLevel.
	/// </summary>
	public int levelCrossed;															
	
	// Get Level Selection Value
	public static int levelNumber = 0;
	
	/// <summary>
	/// Unity calls this after Awake, so Awake's showInterstitial call runs before this
	/// cache-and-show pair.
	/// </summary>
	void OnEnable () {
		Chartboost.cacheInterstitial(CBLocation.Default);								// On Starting the level, caches the chartboost ad and 
		Chartboost.showInterstitial(CBLocation.Default);								// shows the Ad VC
	}
	
	/// <summary>
	/// Reading the unlock level here means it is fixed for the life of this screen; progress saved
	/// while the screen is open is not picked up until it is reloaded.
	/// </summary>
	void Awake () {
		Chartboost.showInterstitial(CBLocation.Default);
		levelCrossed = PlayerData.playerLevel;
	}
	
	// System Updates
	void Update () {
		
	}
	
	
	void OnGUI () {
		
		//Load GUI display 
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), texLevelSelection);		// Display Level Selection
		
		// Solo Levels
		
		//level1
		if (GUI.Button(new Rect(Screen.width/6.15f,Screen.height/6.9f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))				
		{
			// Level 1 has no unlock check, so it can be picked even when levelCrossed is 0.
			levelNumber = 1;
			Application.LoadLevel("Load_Level");
		}
		
		//level2
		if (levelCrossed >= 2) {
			// Level n is clickable only when levelCrossed >= n. With levelCrossed = 3, levels 1 to
			// 3 are buttons and levels 4 to 14 draw locks.
			if (GUI.Button(new Rect(Screen.width/3.35f,Screen.height/6.9f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))			
			{
				levelNumber = 2;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			// The lock is narrower than the button cell and sits inside it. On a 1100-pixel-wide
			// screen the level 2 cell spans x = 328 to 468 (1100/3.35 and 1100/7.9), and the lock
			// spans x = 355 to 455 (1100/3.1 and 1100/11).
			GUI.DrawTexture(new Rect(Screen.width/3.1f,Screen.height/5.5f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level3
		if (levelCrossed >= 3) {
			if (GUI.Button(new Rect(Screen.width/2.29f,Screen.height/6.9f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))						
			{
				levelNumber = 3;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/2.19f,Screen.height/5.5f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
		}
		
		//level4
		if (levelCrossed >= 4) {
			if (GUI.Button(new Rect(Screen.width/1.75f,Screen.height/7,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))									
			{
				levelNumber = 4;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/1.7f,Screen.height/5.5f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level5
		if (levelCrossed >= 5) {
			if (GUI.Button(new Rect(Screen.width/1.41f,Screen.height/7,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))								
			{
				levelNumber = 5;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/1.38f,Screen.height/5.5f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level6
		if (levelCrossed >= 6) {
			// Second row: levels 6 to 10 reuse the five column positions of the first row at y =
			// height/2.55.
			if (GUI.Button(new Rect(Screen.width/6.15f,Screen.height/2.55f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))						
			{
				levelNumber = 6;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/5.5f,Screen.height/2.3f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level7
		if (levelCrossed >= 7) {
			if (GUI.Button(new Rect(Screen.width/3.35f,Screen.height/2.55f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))					
			{
				levelNumber = 7;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/3.1f,Screen.height/2.3f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level8
		if (levelCrossed >= 8) {
			if (GUI.Button(new Rect(Screen.width/2.29f,Screen.height/2.55f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))							
			{
				levelNumber = 8;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/2.19f,Screen.height/2.3f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level9
		if (levelCrossed >= 9) {
			if (GUI.Button(new Rect(Screen.width/1.75f,Screen.height/2.57f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))							
			{
				levelNumber = 9;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/1.7f,Screen.height/2.3f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level10
		if (levelCrossed >= 10) {
			if (GUI.Button(new Rect(Screen.width/1.41f,Screen.height/2.57f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))								
			{
				levelNumber = 10;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/1.38f,Screen.height/2.3f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level11
		if (levelCrossed >= 11) {		
			// Third row: levels 11 to 14 take the first four columns.
			if (GUI.Button(new Rect(Screen.width/6.15f,Screen.height/1.575f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))							
			{
				levelNumber = 11;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/5.5f,Screen.height/1.45f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level12
		if (levelCrossed >= 12) {		
			if (GUI.Button(new Rect(Screen.width/3.35f,Screen.height/1.575f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))							
			{
				levelNumber = 12;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/3.1f,Screen.height/1.45f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level13
		if (levelCrossed >= 13) {		
			if (GUI.Button(new Rect(Screen.width/2.29f,Screen.height/1.575f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))						
			{
				levelNumber = 13;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/2.19f,Screen.height/1.45f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		//level14
		if (levelCrossed >= 14) {		
			if (GUI.Button(new Rect(Screen.width/1.75f,Screen.height/1.575f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))								
			{
				levelNumber = 14;
				Application.LoadLevel("Load_Level");
			}
		}
		else {
			GUI.DrawTexture(new Rect(Screen.width/1.7f,Screen.height/1.45f,Screen.width/11,Screen.height/8), texLocked, ScaleMode.ScaleToFit);
			}
		
		// link to market place
		if (GUI.Button(new Rect(Screen.width/1.41f,Screen.height/1.575f,Screen.width/7.9f, Screen.height/4.6f), string.Empty, GUIStyle.none))
		{
			// This cell sits where a fifth level would be in the third row. It is always active
			// and opens an external store page instead of a level.
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.legends.fight2");
		}
		
		//back button
		if (GUI.Button(new Rect(Screen.width/2.29f,Screen.height/1.132f,Screen.width/7.9f, Screen.height/11.5f), string.Empty, GUIStyle.none) || Input.GetKey(KeyCode.Escape)) {
			// Escape is read with GetKey, which stays true while the key is held, so this branch
			// runs on every OnGUI pass until the scene changes.
			Chartboost.showInterstitial(CBLocation.Default);
			// Clears the static selection so no level choice is carried into the
			// character-selection scene.
			levelNumber = 0;
			Application.LoadLevel("LoadingCharSelection");
		}		
	}
}
