using UnityEngine;
using ChartboostSDK;

/// <summary>
/// Character-selection screen drawn with immediate-mode GUI. One static index chooses which fighter
/// model, name, stat bars and Play or lock slot are shown. The switch below indexes up to
/// Character[12] for every case, so Character and texCharName must each hold at least 13 entries in
/// the same order as the PlayerData fighters.
/// </summary>
public class CharacterSelect : MonoBehaviour {
	public Texture texCharSelection; 			//reference to the Character Selection Screen Background gui texture
	public Texture[] texCharName;				//references to the Character names gui textures
	public Texture texHealth;					//reference to the Health bar gui texture
	public Texture texArmor;					//reference to the Armor bar gui texture
	public Texture texAttack;					//reference to the Attack bar gui texture
	public Texture texLocked;					//reference to the Lock gui texture
	public GameObject[] Character;				//references to the Character game objects
	public Camera mainCamera;					//reference to the Main Camera game object
	/// <summary>
	/// Filled from Character.Length in Awake, so any value set in the Inspector is overwritten.
	/// Wrapping the arrows depends on it matching the real roster size.
	/// </summary>
	public int length;							//stores the length of Character GameObject array
	/// <summary>
	/// Because it is static, other scripts can read the chosen index without a reference to this
	/// component. It must stay in 0..length-1, since it indexes Character and texCharName directly.
	/// </summary>
	public static int count;					//both for Toggling Left & Right arrow and storing the last character selected

	/// <summary>
	/// Runs each time the component becomes enabled, so an ad is requested and shown whenever this
	/// screen opens, not only on first load.
	/// </summary>
	void OnEnable(){
		
		Chartboost.cacheInterstitial(CBLocation.Default);			//Chartboost library call (Load/Cache Interstital Ad)
		Chartboost.showInterstitial(CBLocation.Default);			//Chartboost library call (Display Interstital Ad)
	}
	/// <summary>
	/// Awake runs once per scene load, before the first OnGUI, so length and count are valid before
	/// any GUI code reads them.
	/// </summary>
	void Awake () {
		
		// The static value would otherwise carry over from the last visit. Resetting it here means
		// every visit starts on the first fighter.
		count = 0;								//Set it to 0 to point to the first character in the array (Jager)
		// Arrow wrapping reads this instead of Character.Length. Resizing the array at run time
		// without updating it would break the wrap.
		length = Character.Length;				//Store the length of Character GameObject array
		// Whatever time scale was left by the previous scene, anything time-scaled runs at normal
		// speed here.
		Time.timeScale = 1;						//Set the timeScale to 1
		
	}
	void Update () {
		
	}
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event. GUI.Button returns true
	/// only for the event that completes a click, so each click changes count once. Draw order sets
	/// stacking, so later textures are painted on top of earlier ones.
	/// </summary>
	void OnGUI () {
		
		// Drawn first so every button area and bar below sits above the background.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texCharSelection, ScaleMode.StretchToFill);
		
		// Invisible right-arrow hit area. The empty string and GUIStyle.none leave only the click
		// region, because the arrow art is part of the background texture.
		if( GUI.Button( new Rect( (Screen.width/1.5f), Screen.height/1.19f, (Screen.width/6f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) ){
			
			count++;					//if the Right arrow is clicked the count variable gets incremented
			// Wraps forward past the last fighter. For example, with length 13 and count 12, a
			// click makes 13, which is greater than 12, so count returns to 0.
			if(count > length-1)		//if the count gets out of array's index the count must be set to index 0 
				count = 0;
			
		}
		// Invisible left-arrow hit area, mirroring the right arrow on the other side of the bottom
		// row.
		if( GUI.Button( new Rect( Screen.width/7f, Screen.height/1.19f, Screen.width/5f, Screen.height/7f ), string.Empty, GUIStyle.none ) ){
			
			count--;					//if the Left arrow is clicked the count variable gets decremented
			// Wraps backward. From 0 a click gives -1, which becomes length-1, so 12 for a
			// 13-fighter roster.
			if(count < 0)				//if the count gets out of array's index the count must be set to the last index of the Array 
				count = length-1;
			
		}
		// Only indexes 0 to 12 have a Play branch. Any further roster entries would show no Play
		// button and no lock.
		if(count <= length-1){			//ensure that count is always within the Array length
			// Each branch calls GUI.Button before testing the unlock flag, so the hit area exists
			// for every fighter. For a locked fighter a click does nothing, and the lock is drawn
			// over the same rectangle. A flag other than 0 or 1 gives neither Play nor lock.
			if(count == 0){
				
				//Character Selection Play button (only if the Jager character is unlocked it uses conditional statement to check is the Jager is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterJager == 1){
					
					// The ad call comes before LoadLevel so it is issued while this scene is still
					// active.
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Jager is unlocked display the Interstital Ad)
					// Every fighter loads the same "Loading" scene. The choice reaches later
					// scenes only through the static count.
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterJager == 0){
					
					// Same rectangle as the Play button, so the lock exactly covers the hit area.
					// ScaleToFit keeps the lock image's proportions inside it.
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Jager is not unlocked display the lock
				}
		    }
			else if(count == 1){
				
				//Character Selection Play button (only if the Reina character is unlocked it uses conditional statement to check is the Reina is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterReina == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Reina is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterReina == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Reina is not unlocked display the lock
				}
			}
			else if(count == 2){
				
				//Character Selection Play button (only if the Dazbog character is unlocked it uses conditional statement to check is the Dazbog is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterDazbog == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Dazbog is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterDazbog == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Dazbog is not unlocked display the lock
				}
			}
			else if(count == 3){
				
				//Character Selection Play button (only if the Avici character is unlocked it uses conditional statement to check is the Avici is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterAvici == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Avici is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterAvici == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Avici is not unlocked display the lock
				}
			}		
			else if(count == 4){
				
				//Character Selection Play button (only if the Guepadro character is unlocked it uses conditional statement to check is the Guepadro is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterGuepadro == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Guepadro is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterGuepadro == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Guepadro is not unlocked display the lock
				}
			}
			else if(count == 5){
				
				//Character Selection Play button (only if the Khanda character is unlocked it uses conditional statement to check is the Khanda is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterKhanda == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Khanda is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterKhanda == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Khanda is not unlocked display the lock
				}
			}
			else if(count == 6){
				
				//Character Selection Play button (only if the Vulkan character is unlocked it uses conditional statement to check is the Vulkan is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterVulkan == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Vulkan is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterVulkan == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Vulkan is not unlocked display the lock
				}
			}
			else if(count == 7){
				
				//Character Selection Play button (only if the Billu character is unlocked it uses conditional statement to check is the Billu is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterBillu == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Billu is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterBillu == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Billu is not unlocked display the lock
				}
			}
			else if(count == 8){
				
				//Character Selection Play button (only if the Flinn character is unlocked it uses conditional statement to check is the Flinn is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterFlinn == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Flinn is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterFlinn == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Flinn is not unlocked display the lock
				}
			}
			else if(count == 9){
				
				//Character Selection Play button (only if the Sabhya character is unlocked it uses conditional statement to check is the Sabhya is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterSabhya == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Sabhya is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterSabhya == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Sabhya is not unlocked display the lock
				}
			}
			else if(count == 10){
				
				//Character Selection Play button (only if the Tani character is unlocked it uses conditional statement to check is the Tani is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterTani == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Tani is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterTani == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Tani is not unlocked display the lock
				}
			}
			else if(count == 11){
				
				//Character Selection Play button (only if the Urushi character is unlocked it uses conditional statement to check is the Urushi is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterUrushi == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Urushi is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterUrushi == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Urushi is not unlocked display the lock
				}
			}
			else if(count == 12){
				
				//Character Selection Play button (only if the Erica character is unlocked it uses conditional statement to check is the Erica is unlocked) 
				if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) && PlayerData.playerCharacterErica == 1){
					
					Chartboost.showInterstitial(CBLocation.Default);				//Chartboost library call (if Erica is unlocked display the Interstital Ad)
					Application.LoadLevel("Loading");							//Load the next scene in the game
				}else if(PlayerData.playerCharacterErica == 0){
					
					GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);	//if Erica is not unlocked display the lock
				}
			}
		}
		//Character Selection Back button
		if( GUI.Button( new Rect( 0, 0, (Screen.width/5f), (Screen.height/9f) ), string.Empty, GUIStyle.none ) || Input.GetKey(KeyCode.Escape) ){
			
			// An ad is shown on leaving as well as on entering, through OnEnable.
			Chartboost.showInterstitial(CBLocation.Default);		//Chartboost library call (Display the Interstital Ad)
			Application.LoadLevel("LoadingMainMenu"); 				//Load the Main Menu scene
			
		}
		//Character Selection Buy/Upgrades (Store) button
		if( GUI.Button( new Rect( (Screen.width/30f), Screen.height/2.43f, (Screen.width/5f), (Screen.height/9f) ), string.Empty, GUIStyle.none ) ){
			
			Chartboost.showInterstitial(CBLocation.Default);		//Chartboost library call (Display the Interstital Ad)
			// Set before LoadLevel so the Store scene reads true from its first frame. It must be
			// set on every path into the store from here, because it is how Store tells this
			// screen apart from the Main Menu.
			Store.fromCharSelection = true;							//Set Store.cs's boolean variable to true, which will be used to differentiate whether the Store was called from the Main Menu or Character Selection scene
			// "LoadingStore" is an intermediate scene, so the store itself opens one scene later.
			Application.LoadLevel("LoadingStore"); 					//Load the Loading scene to render the store
			
		}
		// Stat bars use negative widths, so each bar grows leftward from its x position toward
		// screen centre. Full length is Screen.width/7.25. Health is scaled against 1000, and
		// attack and defense against 100. For example, on a 1280-wide screen the full bar is about
		// 176.6 px. A health of 500 gives 0.5 of that, about 88.3 px, ending at 1280/1.22, about
		// 1049. Values above the scale make the bar longer than the frame.
		if(count == 0){			//if the Left or Right arrow is clicked to display the Jager character then display the Jager state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			// Bar height Screen.height/35 divides integers, so it truncates. For example,
			// 720/35 gives 20, not 20.57.
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthJager/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			// Each stat has its own x anchor: 1.22 for health, 1.163 for attack and 1.212 for
			// defense. The bars' right ends therefore do not line up, presumably to match their
			// frames in the background art. Change these together with the background texture.
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackJager/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseJager/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 1){	//if the Left or Right arrow is clicked to display the Reina character then display the Reina state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthReina/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackReina/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseReina/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 2){	//if the Left or Right arrow is clicked to display the Dazbog character then display the Dazbog state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthDazbog/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackDazbog/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseDazbog/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 3){	//if the Left or Right arrow is clicked to display the Avici character then display the Avici state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthAvici/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackAvici/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseAvici/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 4){	//if the Left or Right arrow is clicked to display the Guepadro character then display the Guepadro state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthGuepadro/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackGuepadro/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseGuepadro/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 5){	//if the Left or Right arrow is clicked to display the Khanda character then display the Khanda state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthKhanda/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackKhanda/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseKhanda/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 6){	//if the Left or Right arrow is clicked to display the Vulkan character then display the Vulkan state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthVulkan/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackVulkan/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseVulkan/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 7){	//if the Left or Right arrow is clicked to display the Billu character then display the Billu state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthBillu/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackBillu/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseBillu/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 8){	//if the Left or Right arrow is clicked to display the Flinn character then display the Flinn state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthFlinn/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackFlinn/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseFlinn/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 9){	//if the Left or Right arrow is clicked to display the Sabhya character then display the Sabhya state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthSabhya/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackSabhya/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseSabhya/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 10){	//if the Left or Right arrow is clicked to display the Tani character then display the Tani state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthTani/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackTani/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseTani/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 11){	//if the Left or Right arrow is clicked to display the Urushi character then display the Urushi state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthUrushi/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackUrushi/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseUrushi/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}
		else if(count == 12){	//if the Left or Right arrow is clicked to display the Erica character then display the Erica state (health/attack/defense) gui texture bars in their respective position and with given scale
			
			GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (PlayerData.healthErica/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (PlayerData.attackErica/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (PlayerData.defenseErica/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		}

		// Exactly one fighter model is active at a time. Every case writes all 13 slots, which
		// fixes the roster at 13 objects. Adding or removing a fighter means changing every case,
		// or the index goes out of bounds. The switch runs on every OnGUI call, so SetActive is
		// applied each event, not only when count changes.
		switch(count){										//Active and deactive the particular player object in the scene
		// For index 0 the fighter is enabled and indexes 1 to 12 are disabled. Each later case
		// shifts the same 13-slot pattern so that only Character[count] is true.
		case 0:
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			Character[count+6].SetActive(false);
			Character[count+7].SetActive(false);
			Character[count+8].SetActive(false);
			Character[count+9].SetActive(false);
			Character[count+10].SetActive(false);
			Character[count+11].SetActive(false);
			Character[count+12].SetActive(false);
			break;
		case 1:
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			Character[count+6].SetActive(false);
			Character[count+7].SetActive(false);
			Character[count+8].SetActive(false);
			Character[count+9].SetActive(false);
			Character[count+10].SetActive(false);
			Character[count+11].SetActive(false);
			break;
		case 2:
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			Character[count+6].SetActive(false);
			Character[count+7].SetActive(false);
			Character[count+8].SetActive(false);
			Character[count+9].SetActive(false);
			Character[count+10].SetActive(false);
			break;
		case 3:
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			Character[count+6].SetActive(false);
			Character[count+7].SetActive(false);
			Character[count+8].SetActive(false);
			Character[count+9].SetActive(false);
			break;
		case 4:
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			Character[count+6].SetActive(false);
			Character[count+7].SetActive(false);
			Character[count+8].SetActive(false);
			break;
		case 5:
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			Character[count+6].SetActive(false);
			Character[count+7].SetActive(false);
			break;
		case 6:
			Character[count-6].SetActive(false);
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			Character[count+6].SetActive(false);
			break;
		case 7:
			Character[count-7].SetActive(false);
			Character[count-6].SetActive(false);
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			Character[count+5].SetActive(false);
			break;
		case 8:
			Character[count-8].SetActive(false);
			Character[count-7].SetActive(false);
			Character[count-6].SetActive(false);
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			Character[count+4].SetActive(false);
			break;
		case 9:
			Character[count-9].SetActive(false);
			Character[count-8].SetActive(false);
			Character[count-7].SetActive(false);
			Character[count-6].SetActive(false);
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			Character[count+3].SetActive(false);
			break;
		case 10:
			Character[count-10].SetActive(false);
			Character[count-9].SetActive(false);
			Character[count-8].SetActive(false);
			Character[count-7].SetActive(false);
			Character[count-6].SetActive(false);
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			Character[count+2].SetActive(false);
			break;
		case 11:
			Character[count-11].SetActive(false);
			Character[count-10].SetActive(false);
			Character[count-9].SetActive(false);
			Character[count-8].SetActive(false);
			Character[count-7].SetActive(false);
			Character[count-6].SetActive(false);
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			Character[count+1].SetActive(false);
			break;
		// The last case only reaches backward, because count+1 would be 13, outside a 13-element
		// array.
		case 12:
			Character[count-12].SetActive(false);
			Character[count-11].SetActive(false);
			Character[count-10].SetActive(false);
			Character[count-9].SetActive(false);
			Character[count-8].SetActive(false);
			Character[count-7].SetActive(false);
			Character[count-6].SetActive(false);
			Character[count-5].SetActive(false);
			Character[count-4].SetActive(false);
			Character[count-3].SetActive(false);
			Character[count-2].SetActive(false);
			Character[count-1].SetActive(false);
			Character[count].SetActive(true);
			break;
			
		}
		
		//Display the player character name in the Title according to conditions met (if the Left or Right arrows are clicked and which state the value of the count variable is in)
		GUI.DrawTexture(new Rect( (Screen.width/2.3f), Screen.width/50, Screen.width/7.25f, Screen.height/20 ), texCharName[count], ScaleMode.StretchToFill);
	}
}
