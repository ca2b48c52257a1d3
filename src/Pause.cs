/*
 * Runs the in-fight pause menu once the fight has begun. Escape in Update and the on-screen pause
 * icon both stop time, and the static gamePaused flag, which other scripts can read, is kept in
 * step with Time.timeScale. While paused, OnGUI draws a full-screen image with four invisible
 * buttons: Resume, Main Menu, Restart and Exit. The last three reset both sides' mana and time
 * before loading another scene. An interstitial ad is requested on start, on enable and before
 * each scene change.
 */
using UnityEngine;

public class Pause : MonoBehaviour {

	public static bool gamePaused = false;
	Texture texPauseScreen = new Texture();
	Texture texResume = new Texture();
	Texture texMainMenu = new Texture();
	Texture texPause = new Texture();

	// Use this for initialization
	void Start () 
	{
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);

		texPauseScreen = Resources.Load ("UI Elements/Level/PauseScreen") as Texture;
		texResume = Resources.Load ("UI Elements/Level/Resume") as Texture;
		texMainMenu = Resources.Load ("UI Elements/Level/MainMenu") as Texture;
		texPause = Resources.Load ("UI Elements/Level/Pause") as Texture;

	}

	void OnEnable()
	{
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
	}

	// Update is called once per frame
	void Update () 
	{
		// Escape does nothing before the fight starts.
		if(StartTimer.fightStart == true)
		{
			if(Input.GetKeyDown (KeyCode.Escape))
			{
				// Any time scale other than 1 is treated as paused, so Escape resets it to 1 and
				// clears the flag.
				if(Time.timeScale == 1)
				{
					gamePaused = true;
					Time.timeScale = 0;
				}
				else 
				{
					Time.timeScale = 1;
					gamePaused = false;
				}
			}

		}


	}

	void OnGUI()
	{

		if(StartTimer.fightStart == true)
		{
			// Button rectangles are fractions of the screen. On 1920x1080, Resume sits at about
			// x=1352, y=282 and is about 349x115.
			if(gamePaused == true)
			{	
				//Draw Background
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), texPauseScreen, ScaleMode.StretchToFill);

				//Resume
				if(GUI.Button(new Rect(Screen.width / 1.42f,Screen.height / 3.83f,Screen.width / 5.5f,Screen.height / 9.4f), string.Empty, GUIStyle.none))
				{
					Time.timeScale = 1;
					gamePaused = false;
				}

				//Main Menu
				if(GUI.Button(new Rect(Screen.width / 1.42f,Screen.height / 2.58f,Screen.width / 5.5f,Screen.height / 9.4f), string.Empty, GUIStyle.none))
				{
					ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
					// Mana lives in static fields and Time.timeScale is global. Both outlast a
					// scene load, so they are reset here to keep the next scene from starting
					// frozen or with charged mana.
					UserMana.mana = 0f;
					AIMana.mana = 0f;
					gamePaused = false;
					Time.timeScale = 1;
					Application.LoadLevel ("Load_Level");
				}
				
				//Restart
				if(GUI.Button(new Rect(Screen.width / 1.42f,Screen.height / 1.91f,Screen.width / 5.5f,Screen.height / 9.4f), string.Empty, GUIStyle.none))
				{
					ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
					UserMana.mana = 0f;
					AIMana.mana = 0f;
					gamePaused = false;
					Time.timeScale = 1;
					Application.LoadLevel ("LoadingCharSelection");
				}
				
				//Exit
				if(GUI.Button(new Rect(Screen.width / 1.42f,Screen.height / 1.53f,Screen.width / 5.5f,Screen.height / 9.4f), string.Empty, GUIStyle.none))
				{
					ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
					UserMana.mana = 0f;
					AIMana.mana = 0f;
					gamePaused = false;
					Time.timeScale = 1;
					Application.LoadLevel ("Main_Menu");
				}

			} 
			else if(gamePaused == false)
			{

				//Check if player has won, so we can disable our PAUSE icon
				if(JagerAI.gameWin == false && RainaAI.gameWin == false && DazbogAI.gameWin == false && AviciAI.gameWin == false&& GuepadroAI.gameWin == false && KhandaAI.gameWin == false && VulkanAI.gameWin == false && BilluAI.gameWin == false && FlinnAI.gameWin == false && SabhyaAI.gameWin == false && TaniAI.gameWin == false && UrushiAI.gameWin == false && EricaAI.gameWin == false && KatyaAI.gameWin == false)
				{
					// The pause icon is drawn only while no listed opponent has won and the
					// player's death screen is not up, so it cannot overlap either end screen.
					if(UserControl.drawDeadScreen == false)
					{
						if (GUI.Button (new Rect (Screen.width / 2.175f,Screen.height / 40f,Screen.width / 8,Screen.height / 8), texPause, GUIStyle.none)) 
						{
							Time.timeScale = 0;
							gamePaused = true;

						}
					}
				}

			}



		}

	}

}
