/*
 * Runs the death sequence once UserControl.drawDeadScreen is set. First comes a splash with a
 * 15-second countdown and the player's coin and gem totals. Then a defeat screen awards 50 coins
 * and has a button that loads the LoadingCharSelection scene. The countdown runs one Timer
 * coroutine at a time, guarded by wait. When time reaches zero, or the bottom-left button is
 * pressed, game time freezes and the static drawDefeatScreen switches OnGUI to the defeat screen.
 * Update sizes both text styles from the screen height for whichever screen is showing.
 */
using UnityEngine;
using System.Collections;

public class PlayerDead : MonoBehaviour {
	/// <summary>
	/// Static, so it outlives scene loads and other classes can read it; here it is cleared by the
	/// continue button, not by Awake.
	/// </summary>
	public static bool drawDefeatScreen = false;
	/// <summary>
	/// True while a Timer coroutine is pending; it stops OnGUI, which runs several times per frame,
	/// from stacking countdown coroutines.
	/// </summary>
	private bool wait;
	/// <summary>
	/// Per-instance guard so the 50-coin defeat bonus is added once, even though the defeat branch
	/// redraws on every GUI pass.
	/// </summary>
	private int addCounter;
	private Texture DeadScreenTexture = new Texture();
	private Texture texDefeatScreen = new Texture();
	/// <summary>
	/// Seconds left on the death countdown, shown as the timer label and lowered by 1 on each Timer
	/// run.
	/// </summary>
	private float time = 15.0f;
	public GUIStyle styleTimer = new GUIStyle();
	public GUIStyle styleValues = new GUIStyle();

	void Awake () {
		addCounter = 0;
		DeadScreenTexture = Resources.Load ("UI Elements/Level/Die/DieSplash") as Texture;
		texDefeatScreen = Resources.Load ("UI Elements/Level/Die/DieEarn") as Texture;

	}


	/// <summary>
	/// Font sizes come from integer division of the screen height. For example, at 720 px the timer
	/// is 72 and the values 36 on the defeat screen, and 120 and 40 on the countdown screen.
	/// </summary>
	void Update () {
		if(drawDefeatScreen){
			styleTimer.fontSize = Screen.height/10;
			styleTimer.normal.textColor = new Color(0.91f, 0.86f, 0.57f);
			styleValues.fontSize = Screen.height/20;
			styleValues.normal.textColor = new Color(0.91f,0.86f,0.57f);

		}else{
			styleTimer.fontSize = Screen.height/6;
			styleTimer.normal.textColor = new Color(0.91f, 0.86f, 0.57f);
			styleValues.fontSize = Screen.height/18;
			styleValues.normal.textColor = new Color(0.91f,0.86f,0.57f);

		}
	}


	IEnumerator waitTime(){
		yield return new WaitForSeconds(time);
		drawDefeatScreen = true;
	}

	/// <summary>
	/// WaitForSeconds uses scaled time, so a tick stalls while Time.timeScale is 0. Starting from
	/// 15, the fifteenth tick brings time to 0 and opens the defeat screen.
	/// </summary>
	IEnumerator Timer(){
		yield return new WaitForSeconds(1.0f);
		time -= 1f;
		wait = false;
		if(time <= 0.0f){
			// Freezing timeScale pauses gameplay, but OnGUI still runs, so the defeat screen and
			// its buttons keep working.
			Time.timeScale = 0.0f;
			drawDefeatScreen = true;
		}

	}


	void OnGUI(){
		if(UserControl.drawDeadScreen == true && drawDefeatScreen == false){
			// The body runs at most once per call because it sets wait to true. The next Timer
			// starts only after the previous one has reset wait.
			while(time >= 0.0f && wait == false){
				wait = true;
				StartCoroutine(Timer());
			}
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), DeadScreenTexture, ScaleMode.StretchToFill);
			// time is a float; whole-second values print without decimals, e.g. "15" and then
			// "14".
			GUI.Label (new Rect(Screen.width/2.68f,0,Screen.width/4,Screen.height/4), time.ToString(), styleTimer);
			GUI.Label (new Rect(Screen.width/5.5f,Screen.height/1.455f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerCoins, styleValues);
			GUI.Label (new Rect(Screen.width/2.5f,Screen.height/1.455f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerWhiteGem, styleValues);
			GUI.Label (new Rect(Screen.width/1.7f,Screen.height/1.455f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerBlueGem, styleValues);
			GUI.Label (new Rect(Screen.width/1.3f,Screen.height/1.455f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerYellowGem, styleValues);

			// Invisible button (GUIStyle.none) over the splash art; pressing it skips the rest of
			// the countdown and goes straight to the defeat screen.
			if(GUI.Button (new Rect(Screen.width/14f, Screen.height/1.191f, Screen.width/(6.45f), Screen.height/(7.5f)), string.Empty, GUIStyle.none)){
				Time.timeScale = 0.0f;
				drawDefeatScreen = true;
			}
			else if(GUI.Button (new Rect(Screen.width/2.55f, Screen.height/2.47f, Screen.width/4.7f, Screen.height/7.5f), string.Empty, GUIStyle.none)){
			}
			
		}
		else if(drawDefeatScreen == true){

			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), texDefeatScreen, ScaleMode.StretchToFill);
			// Fixed text for the 50-coin bonus that the block below adds to PlayerData.
			GUI.Label (new Rect(Screen.width/8f,Screen.height/1.9f,Screen.width/4,Screen.height/4), "x 50", styleTimer);
			GUI.Label (new Rect(Screen.width/1.4f,Screen.height/2.25f,Screen.width/4,Screen.height/4), "x 0", styleTimer);
			
			if(addCounter == 0){
				PlayerData.playerCoins += 50f;
				addCounter+=1;
			}
			GUI.Label (new Rect(Screen.width/3.15f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x" + PlayerData.playerCoins, styleValues);
			GUI.Label (new Rect(Screen.width/2.1f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerWhiteGem, styleValues);
			GUI.Label (new Rect(Screen.width/1.6f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerBlueGem, styleValues);
			GUI.Label (new Rect(Screen.width/1.3f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerYellowGem, styleValues);
			if(GUI.Button (new Rect(Screen.width/12.5f, Screen.height/1.181f, Screen.width/(3.9f), Screen.height/(7.5f)), string.Empty, GUIStyle.none)){
			}
			else if(GUI.Button (new Rect(Screen.width/1.47f, Screen.height/1.181f, Screen.width/(3.9f), Screen.height/(7.5f)), string.Empty, GUIStyle.none)){
				// Zeroes both mana statics, sets the saveData flag and restores timeScale to 1
				// before the scene change, so the next scene does not start paused.
				UserMana.mana = 0.0f;
				AIMana.mana = 0.0f;
				PlayerData.saveData = true;
				Time.timeScale = 1.0f;
				// Both death flags are cleared so this screen does not show again once the new
				// scene is loaded.
				UserControl.drawDeadScreen = false;
				drawDefeatScreen = false;
				Application.LoadLevel("LoadingCharSelection");
			}
			
		}
	}
}
