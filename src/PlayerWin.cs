/*
 * Runs the victory flow once any of the fourteen AI classes raises its static drawWinScreen flag.
 * First a Victory image shows the bout's coin total. Three seconds later a reward screen shows
 * stars, the player's totals, a gem tied to the level band and two invisible buttons. The left
 * button shares through the Share component on menuobj. The right one banks coins and gems into
 * PlayerData, raises playerLevel and, one second later, clears flags and loads the Loading scene.
 * coinEarned and addCounter are shared by both screens, so the coin tally is worked out once.
 */
using System.Collections;
using UnityEngine;

public class PlayerWin : MonoBehaviour 
{
	/// <summary>
	/// Static switch between the victory and reward screens; waitTime sets it, and Start and
	/// DataAdd reset it.
	/// </summary>
	public static bool drawRewardScreen = false;
	private UnityEngine.Texture texWinScreen = new UnityEngine.Texture ();
	private UnityEngine.Texture texRewardScreen = new UnityEngine.Texture ();
	private UnityEngine.Texture texWhiteGem = new UnityEngine.Texture ();
	private UnityEngine.Texture texBlueGem = new UnityEngine.Texture ();
	private UnityEngine.Texture texYellowGem = new UnityEngine.Texture ();
	private UnityEngine.Texture texStar = new UnityEngine.Texture ();
	/// <summary>
	/// Replaced in Start by the UserHealth on the Player-tagged object, whose curHealth versus
	/// maxHealth decides the full-health bonus and star. Start needs such an object, or calling
	/// GetComponent on null throws.
	/// </summary>
	private UserHealth objUserHealth = new UserHealth();
	/// <summary>
	/// Must carry a Share component, because both share paths call GetComponent&lt;Share&gt;() on
	/// it.
	/// </summary>
	public GameObject menuobj;
	public GUIStyle styleBigValues = new GUIStyle();
	public GUIStyle styleSmallValues = new GUIStyle();
	/// <summary>
	/// Stays 0 until the coin tally runs; both tally blocks check it, so coinEarned is summed once
	/// per instance.
	/// </summary>
	private int addCounter = 0;
	private int coinEarned = 0;
	/// <summary>
	/// Set to 2 when the health star shows, so a power-attack star goes into the third slot instead
	/// of the second.
	/// </summary>
	private int starsEarned = 0;
	/// <summary>
	/// Becomes 1 once continue is pressed; after that neither button acts while DataAdd waits to
	/// change the scene.
	/// </summary>
	int buttonClickCount = 0;

	void Start () 
	{			
		texWinScreen = Resources.Load ("UI Elements/Level/Victory/Victory") as UnityEngine.Texture;
		texRewardScreen = Resources.Load ("UI Elements/Level/Victory/RewardScreen") as UnityEngine.Texture;
		texWhiteGem = Resources.Load ("UI Elements/Level/Victory/White") as UnityEngine.Texture;
		texBlueGem = Resources.Load ("UI Elements/Level/Victory/Blue") as UnityEngine.Texture;
		texYellowGem = Resources.Load ("UI Elements/Level/Victory/Yellow") as UnityEngine.Texture;
		texStar = Resources.Load ("UI Elements/Level/Victory/Star") as UnityEngine.Texture;
		drawRewardScreen = false;
		objUserHealth = GameObject.FindGameObjectWithTag("Player").GetComponent<UserHealth>();
	
	}
	


	/// <summary>
	/// Font sizes track the screen height every frame. For example, 720 px gives big 90 and small
	/// 32 (720/22 in integer division). styleSmallValues is sized only while the reward screen is
	/// up, which is the only place it is drawn.
	/// </summary>
	void Update () 
	{
		if(drawRewardScreen == true){
			styleBigValues.fontSize = Screen.height/8;
			styleBigValues.normal.textColor = new Color(0.91f, 0.86f, 0.57f);
			styleSmallValues.fontSize = Screen.height/22;
			styleSmallValues.normal.textColor = new Color(0.91f,0.86f,0.57f);
		}
		else{
			styleBigValues.fontSize = Screen.height/8;
			styleBigValues.normal.textColor = new Color(0.91f, 0.86f, 0.57f);
		}
	}
	
	/// <summary>
	/// Started once, from the victory branch; the three-second delay is in scaled time, so a zero
	/// timeScale would keep the victory image up.
	/// </summary>
	IEnumerator waitTime(){
		yield return new WaitForSeconds(3.0f);
		drawRewardScreen = true;
	}
	
	/// <summary>
	/// Runs one second after continue is pressed. It clears the JagerAI, RainaAI and DazbogAI win
	/// flags and the reward flag, then loads the scene named Loading.
	/// </summary>
	IEnumerator DataAdd(){
		yield return new WaitForSeconds(1.0f);
		JagerAI.drawWinScreen = false;
		RainaAI.drawWinScreen = false;
		DazbogAI.drawWinScreen = false;
		drawRewardScreen = false;
		Application.LoadLevel("Loading");
	}

	
	
	void OnGUI(){
		
		// Any one of the fourteen AI win flags starts the victory screen. The reward branch below
		// is checked separately, so once drawRewardScreen is true this block draws nothing.
		if(JagerAI.drawWinScreen == true || RainaAI.drawWinScreen == true || DazbogAI.drawWinScreen == true
		    || AviciAI.drawWinScreen == true || GuepadroAI.drawWinScreen == true || KhandaAI.drawWinScreen == true
		    || VulkanAI.drawWinScreen == true || BilluAI.drawWinScreen == true || FlinnAI.drawWinScreen == true
		    || SabhyaAI.drawWinScreen == true || TaniAI.drawWinScreen == true || UrushiAI.drawWinScreen == true
		    || EricaAI.drawWinScreen == true || KatyaAI.drawWinScreen == true){
			if(drawRewardScreen == false){
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), texWinScreen, ScaleMode.StretchToFill);
				// Coin total for the bout: 500 base, +250 at full health, +250 if a power attack
				// was used, e.g. full health with a power attack gives 1000; computed once, when
				// the one waitTime that brings the reward screen starts.
				if(addCounter == 0){
					StartCoroutine(waitTime());
					coinEarned = coinEarned + 500;
					if(objUserHealth.curHealth >= objUserHealth.maxHealth){
						coinEarned = coinEarned + 250;
					}
					if(UserControl.counterPowerAttack > 0){
						coinEarned = coinEarned + 250;
					}
					addCounter+=1;
				}
				
				// Shows coinEarned, e.g. "x 750" after a full-health win with no power attack.
				GUI.Label (new Rect(Screen.width/2.2f,Screen.height/1.27f,Screen.width/3,Screen.height/4), "x " + coinEarned, styleBigValues);
				
			}
		}
		// Independent of the AI flags: once waitTime sets drawRewardScreen, this screen draws on
		// every pass.
		if(drawRewardScreen == true){
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), texRewardScreen, ScaleMode.StretchToFill);
			GUI.Label (new Rect(Screen.width/3.1f,Screen.height/13f,Screen.width/4,Screen.height/4), "x" + PlayerData.playerCoins, styleSmallValues);
			GUI.Label (new Rect(Screen.width/2.1f,Screen.height/13f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerWhiteGem, styleSmallValues);
			GUI.Label (new Rect(Screen.width/1.6f,Screen.height/13f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerBlueGem, styleSmallValues);
			GUI.Label (new Rect(Screen.width/1.3f,Screen.height/13f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerYellowGem, styleSmallValues);
			// The first star always shows for a win.
			GUI.DrawTexture(new Rect(Screen.width/10.3f, Screen.height/1.85f, Screen.width/(18f), Screen.height/(12f)), texStar, ScaleMode.StretchToFill);
			
			// Full health adds a second star, and a power attack adds a star in the next free
			// slot, so a win shows one to three stars. For example, a power attack without full
			// health puts that star in the second slot.
			if(objUserHealth.curHealth >= objUserHealth.maxHealth){
				GUI.DrawTexture(new Rect(Screen.width/6.3f, Screen.height/1.85f, Screen.width/(18f), Screen.height/(12f)), texStar, ScaleMode.StretchToFill);
				starsEarned = 2;
			}
			if(UserControl.counterPowerAttack > 0){
				if(starsEarned >= 2){
					GUI.DrawTexture(new Rect(Screen.width/4.57f, Screen.height/1.85f, Screen.width/(18f), Screen.height/(12f)), texStar, ScaleMode.StretchToFill);
				}else{
					GUI.DrawTexture(new Rect(Screen.width/6.3f, Screen.height/1.85f, Screen.width/(18f), Screen.height/(12f)), texStar, ScaleMode.StretchToFill);
				}
			}
			// Same tally as the victory branch, for the case where this screen shows before that
			// branch ran; addCounter keeps the coins from being counted twice.
			if(addCounter == 0){
				coinEarned = coinEarned + 500;
				if(objUserHealth.curHealth >= objUserHealth.maxHealth){
					coinEarned = coinEarned + 250;
				}
				if(UserControl.counterPowerAttack > 0){
					coinEarned = coinEarned + 250;
				}
				addCounter+=1;
			}
			
			GUI.Label (new Rect(Screen.width/2.5f,Screen.height/1.8f,Screen.width/4,Screen.height/4), "x " + coinEarned.ToString(), styleSmallValues);

			// Gem band by level number: 6–10 shows white, 11–15 blue and 16–20 yellow; any other
			// number shows "None".
			if(LevelSelection.levelNumber > 5 && LevelSelection.levelNumber <= 10){
				GUI.Label (new Rect(Screen.width/1.4f,Screen.height/1.95f,Screen.width/4,Screen.height/4), "x 1", styleBigValues);
				GUI.DrawTexture(new Rect(Screen.width/1.54f, Screen.height/1.95f, Screen.width/(8f), Screen.height/6), texWhiteGem, ScaleMode.StretchToFill);
			}else if(LevelSelection.levelNumber > 10 && LevelSelection.levelNumber <= 15){
				GUI.Label (new Rect(Screen.width/1.4f,Screen.height/1.95f,Screen.width/4,Screen.height/4), "x 1", styleBigValues);
				GUI.DrawTexture(new Rect(Screen.width/1.54f, Screen.height/1.95f, Screen.width/(8f), Screen.height/6), texBlueGem, ScaleMode.StretchToFill);
			}else if(LevelSelection.levelNumber > 15 && LevelSelection.levelNumber <= 20){
				GUI.Label (new Rect(Screen.width/1.4f,Screen.height/1.95f,Screen.width/4,Screen.height/4), "x 1", styleBigValues);
				GUI.DrawTexture(new Rect(Screen.width/1.54f, Screen.height/1.95f, Screen.width/(8f), Screen.height/6), texYellowGem, ScaleMode.StretchToFill);
			}else{	
				GUI.Label (new Rect(Screen.width/1.5f,Screen.height/1.95f,Screen.width/4,Screen.height/4), "None", styleBigValues);
			}
			
			// The share button logs in first if needed; RetryShare tries again after four seconds,
			// so the post can follow a login that finishes meanwhile.
			if(GUI.Button (new Rect(Screen.width/12.5f, Screen.height/1.181f, Screen.width/(3.9f), Screen.height/(7.5f)), string.Empty, GUIStyle.none) && buttonClickCount == 0){
				if(!FB.IsLoggedIn){
					StartCoroutine(RetryShare());
					menuobj.GetComponent<Share>().FBLogin();
				}else{
					menuobj.GetComponent<Share>().Brag();
				}
			}
			else if(GUI.Button (new Rect(Screen.width/1.47f, Screen.height/1.181f, Screen.width/(3.9f), Screen.height/(7.5f)), string.Empty, GUIStyle.none) && buttonClickCount == 0){
				// Mana statics are zeroed before leaving the scene, so the next bout starts with
				// none.
				UserMana.mana = 0.0f;
				AIMana.mana = 0.0f;
				// For levels 6–20 a fixed payout is banked instead of coinEarned. For example,
				// level 8 banks 2500 coins and one white gem whatever the tally showed, while any
				// other level banks coinEarned (500–1000).
				if(LevelSelection.levelNumber > 5 && LevelSelection.levelNumber <= 10){
					PlayerData.playerCoins += 2500;
					PlayerData.playerWhiteGem += 1;
					PlayerData.playerBlueGem = PlayerData.playerBlueGem;
					PlayerData.playerYellowGem = PlayerData.playerYellowGem;
				}else if(LevelSelection.levelNumber > 10 && LevelSelection.levelNumber <= 15){
					PlayerData.playerCoins += 5000;
					PlayerData.playerWhiteGem = PlayerData.playerWhiteGem;
					PlayerData.playerBlueGem += 1;
					PlayerData.playerYellowGem = PlayerData.playerYellowGem;
				}else if(LevelSelection.levelNumber > 15 && LevelSelection.levelNumber <= 20){
					PlayerData.playerCoins += 10000;
					PlayerData.playerWhiteGem = PlayerData.playerWhiteGem;
					PlayerData.playerBlueGem = PlayerData.playerBlueGem;
					PlayerData.playerYellowGem += 1;
				}else{
					PlayerData.playerCoins += coinEarned;
					PlayerData.playerWhiteGem = PlayerData.playerWhiteGem;
					PlayerData.playerBlueGem = PlayerData.playerBlueGem;
					PlayerData.playerYellowGem = PlayerData.playerYellowGem;
				}

				// Unlocks the next level: winning Level_0N raises playerLevel to N+1 if it is
				// lower. For example, winning Level_03 at playerLevel 3 gives 4, and at 6 leaves
				// it at 6. Scenes other than Level_01 to Level_013 leave playerLevel unchanged.
				if(Application.loadedLevelName == "Level_01"){
					if(PlayerData.playerLevel < 2){
						PlayerData.playerLevel = 2;
					}
				}else if(Application.loadedLevelName == "Level_02"){
					if(PlayerData.playerLevel < 3){
						PlayerData.playerLevel = 3;
					}
				}else if(Application.loadedLevelName == "Level_03"){
					if(PlayerData.playerLevel < 4){
						PlayerData.playerLevel = 4;
					}
				}else if(Application.loadedLevelName == "Level_04"){
					if(PlayerData.playerLevel < 5){
						PlayerData.playerLevel = 5;
					}
				}else if(Application.loadedLevelName == "Level_05"){
					if(PlayerData.playerLevel < 6){
						PlayerData.playerLevel = 6;
					}
				}else if(Application.loadedLevelName == "Level_06"){
					if(PlayerData.playerLevel < 7){
						PlayerData.playerLevel = 7;
					}
				}else if(Application.loadedLevelName == "Level_07"){
					if(PlayerData.playerLevel < 8){
						PlayerData.playerLevel = 8;
					}
				}else if(Application.loadedLevelName == "Level_08"){
					if(PlayerData.playerLevel < 9){
						PlayerData.playerLevel = 9;
					}
				}else if(Application.loadedLevelName == "Level_09"){
					if(PlayerData.playerLevel < 10){
						PlayerData.playerLevel = 10;
					}
				}else if(Application.loadedLevelName == "Level_010"){
					if(PlayerData.playerLevel < 11){
						PlayerData.playerLevel = 11;
					}
				}else if(Application.loadedLevelName == "Level_011"){
					if(PlayerData.playerLevel < 12){
						PlayerData.playerLevel = 12;
					}
				}else if(Application.loadedLevelName == "Level_012"){
					if(PlayerData.playerLevel < 13){
						PlayerData.playerLevel = 13;
					}
				}else if(Application.loadedLevelName == "Level_013"){
					if(PlayerData.playerLevel < 14){
						PlayerData.playerLevel = 14;
					}
				}

				// buttonClickCount goes up before DataAdd starts, so repeated clicks during the
				// one-second wait do not bank the rewards again.
				PlayerData.saveData = true;
				buttonClickCount+=1;
				StartCoroutine(DataAdd());
			}
		}
	}
	
	/// <summary>
	/// Four seconds after the first login attempt it checks again: if still logged out it starts
	/// another login, otherwise it posts the brag.
	/// </summary>
	IEnumerator RetryShare()
	{
		yield return new WaitForSeconds(4);
		if(!FB.IsLoggedIn){
			menuobj.GetComponent<Share>().FBLogin();
		}else{
			menuobj.GetComponent<Share>().Brag();
		}
	}



}
