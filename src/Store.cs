using UnityEngine;

/// <summary>
/// Store screen drawn with immediate-mode GUI. The arrows browse the 13 fighters in CharacterSelect's
/// order; a locked fighter can be bought with coins, and an unlocked fighter's health, attack and
/// defense raised with a white, blue or yellow gem.
/// </summary>
public class Store : MonoBehaviour {
	public Texture texStore; 					//reference to the Store Screen Background gui texture
	public Texture[] texCharName;				//references to the Character names gui textures
	public Texture texHealth;					//reference to the Health bar gui texture
	public Texture texArmor;					//reference to the Armor bar gui texture
	public Texture texAttack;					//reference to the Attack bar gui texture
	public Texture texLocked;					//reference to the Lock gui texture
	public GUIStyle styleValues = new GUIStyle();
	/// <summary>
	/// Set by the screen that opens the store: true from Character Selection, false from the Main
	/// Menu, so Back returns to the one it came from.
	/// </summary>
	public static bool fromCharSelection;
	/// <summary>
	/// Stays within 0 to texCharName.Length-1, because both arrows wrap and texCharName[count] is
	/// drawn on every call.
	/// </summary>
	public int count;							//index of the fighter shown, in CharacterSelect's order
	
	/// <summary>
	/// Unity may call this several times a frame, but a button returns true only on its click's
	/// event, so a purchase or upgrade applies once per click.
	/// </summary>
	void OnGUI () {
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texStore, ScaleMode.StretchToFill);
		GUI.Label (new Rect(Screen.width/3.15f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerCoins, styleValues);
		GUI.Label (new Rect(Screen.width/2.1f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerWhiteGem, styleValues);
		GUI.Label (new Rect(Screen.width/1.6f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerBlueGem, styleValues);
		GUI.Label (new Rect(Screen.width/1.3f,Screen.height/13.5f,Screen.width/4,Screen.height/4), "x " + PlayerData.playerYellowGem, styleValues);
		
		// Invisible arrow hit areas where CharacterSelect has them, wrapping at both ends.
		if( GUI.Button( new Rect( (Screen.width/1.5f), Screen.height/1.19f, (Screen.width/6f), (Screen.height/7f) ), string.Empty, GUIStyle.none ) ){
			// With 13 names, stepping right from 12 wraps to 0 and stepping left from 0 wraps to
			// 12.
			count++;
			if(count > texCharName.Length-1)
				count = 0;
		}
		if( GUI.Button( new Rect( Screen.width/7f, Screen.height/1.19f, Screen.width/5f, Screen.height/7f ), string.Empty, GUIStyle.none ) ){
			count--;
			if(count < 0)
				count = texCharName.Length-1;
		}
		
		// Each branch must match the fighter at the same index in texCharName; the PlayerData
		// fields use their own spellings of some names.
		if(count == 0){
			Item(ref PlayerData.playerCharacterJager, PlayerData.costJager, ref PlayerData.healthJager, ref PlayerData.attackJager, ref PlayerData.defenseJager, ref PlayerData.levelHealthJager, ref PlayerData.levelAttackJager, ref PlayerData.levelDefenseJager);
		}
		else if(count == 1){
			Item(ref PlayerData.playerCharacterReina, PlayerData.costReina, ref PlayerData.healthReina, ref PlayerData.attackReina, ref PlayerData.defenseReina, ref PlayerData.levelHealthReina, ref PlayerData.levelAttackReina, ref PlayerData.levelDefenseReina);
		}
		else if(count == 2){
			Item(ref PlayerData.playerCharacterDazbog, PlayerData.costDazbog, ref PlayerData.healthDazbog, ref PlayerData.attackDazbog, ref PlayerData.defenseDazbog, ref PlayerData.levelHealthDazbog, ref PlayerData.levelAttackDazbog, ref PlayerData.levelDefenseDazbog);
		}
		else if(count == 3){
			Item(ref PlayerData.playerCharacterAvici, PlayerData.costAvici, ref PlayerData.healthAvici, ref PlayerData.attackAvici, ref PlayerData.defenseAvici, ref PlayerData.levelHealthAvici, ref PlayerData.levelAttackAvici, ref PlayerData.levelDefenseAvici);
		}
		else if(count == 4){
			Item(ref PlayerData.playerCharacterGuepadro, PlayerData.costGuepadro, ref PlayerData.healthGuepadro, ref PlayerData.attackGuepadro, ref PlayerData.defenseGuepadro, ref PlayerData.levelHealthGuepadro, ref PlayerData.levelAttackGuepadro, ref PlayerData.levelDefenseGuepadro);
		}
		else if(count == 5){
			Item(ref PlayerData.playerCharacterKhanda, PlayerData.costKhanda, ref PlayerData.healthKhanda, ref PlayerData.attackKhanda, ref PlayerData.defenseKhanda, ref PlayerData.levelHealthKhanda, ref PlayerData.levelAttackKhanda, ref PlayerData.levelDefenseKhanda);
		}
		else if(count == 6){
			Item(ref PlayerData.playerCharacterVulkan, PlayerData.costVulkan, ref PlayerData.healthVulkan, ref PlayerData.attackVulkan, ref PlayerData.defenseVulkan, ref PlayerData.levelHealthVulkan, ref PlayerData.levelAttackVulkan, ref PlayerData.levelDefenseVulkan);
		}
		else if(count == 7){
			Item(ref PlayerData.playerCharacterBillu, PlayerData.costBillu, ref PlayerData.healthBillu, ref PlayerData.attackBillu, ref PlayerData.defenseBillu, ref PlayerData.levelHealthBillu, ref PlayerData.levelAttackBillu, ref PlayerData.levelDefenseBillu);
		}
		else if(count == 8){
			Item(ref PlayerData.playerCharacterFlinn, PlayerData.costFlinn, ref PlayerData.healthFlinn, ref PlayerData.attackFlinn, ref PlayerData.defenseFlinn, ref PlayerData.levelHealthFlinn, ref PlayerData.levelAttackFlinn, ref PlayerData.levelDefenseFlinn);
		}
		else if(count == 9){
			Item(ref PlayerData.playerCharacterSabhya, PlayerData.costSabhya, ref PlayerData.healthSabhya, ref PlayerData.attackSabhya, ref PlayerData.defenseSabhya, ref PlayerData.levelHealthSabhya, ref PlayerData.levelAttackSabhya, ref PlayerData.levelDefenseSabhya);
		}
		else if(count == 10){
			Item(ref PlayerData.playerCharacterTani, PlayerData.costTani, ref PlayerData.healthTani, ref PlayerData.attackTani, ref PlayerData.defenseTani, ref PlayerData.levelHealthTani, ref PlayerData.levelAttackTani, ref PlayerData.levelDefenseTani);
		}
		else if(count == 11){
			Item(ref PlayerData.playerCharacterUrushi, PlayerData.costUrushi, ref PlayerData.healthUrushi, ref PlayerData.attackUrushi, ref PlayerData.defenseUrushi, ref PlayerData.levelHealthUrushi, ref PlayerData.levelAttackUrushi, ref PlayerData.levelDefenseUrushi);
		}
		else if(count == 12){
			Item(ref PlayerData.playerCharacterErica, PlayerData.costErica, ref PlayerData.healthErica, ref PlayerData.attackErica, ref PlayerData.defenseErica, ref PlayerData.levelHealthErica, ref PlayerData.levelAttackErica, ref PlayerData.levelDefenseErica);
		}
		
		// Drawn after Item, so the name lies over anything Item drew in that area.
		GUI.DrawTexture(new Rect( (Screen.width/2.3f), Screen.width/50, Screen.width/7.25f, Screen.height/20 ), texCharName[count], ScaleMode.StretchToFill);
		
		//Back button
		if( GUI.Button( new Rect( 0, 0, (Screen.width/5f), (Screen.height/9f) ), string.Empty, GUIStyle.none ) || Input.GetKey(KeyCode.Escape) ){
			// Static so that it survives the scene load between the opening screen and the store.
			if(fromCharSelection)
				Application.LoadLevel("LoadingCharSelection");
			else
				Application.LoadLevel("LoadingMainMenu");
		}
	}
	
	/// <summary>
	/// Draws one fighter's stat bars as CharacterSelect does, then its Buy area when it is locked or
	/// its three upgrade areas when it is unlocked. Each change requests a save.
	/// </summary>
	void Item(ref int playerCharacter, float cost, ref float health, ref float attack, ref float defense, ref float levelHealth, ref float levelAttack, ref float levelDefense){
		
		// The negative width makes each bar grow leftward from its x. Health scales to 1000 and
		// the others to 100; on a 1920-wide screen, health 350 gives -(1920/7.25 × 0.35) ≈ -93 px.
		GUI.DrawTexture(new Rect(Screen.width/1.22f, Screen.height/8.75f, -((Screen.width/7.25f) * (health/1000f)), Screen.height/35), texHealth, ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(Screen.width/1.163f, Screen.height/2.394f, -((Screen.width/7.25f) * (attack/100f)), Screen.height/35), texAttack, ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(Screen.width/1.212f, Screen.height/1.385f, -((Screen.width/7.25f) * (defense/100f)), Screen.height/35), texArmor, ScaleMode.StretchToFill);
		
		// 0 is locked and 1 unlocked; any other value draws only the bars.
		if(playerCharacter == 0){
			
			// Buy area where CharacterSelect has its Play button, under the lock.
			GUI.DrawTexture(new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), texLocked, ScaleMode.ScaleToFit);
			GUI.Label (new Rect(Screen.width/2.1f,Screen.height/1.35f,Screen.width/4,Screen.height/4), "x " + cost, styleValues);
			// The coin check only gates the effect, so with too few coins the click changes
			// nothing and saveData is left alone. For example, 12000 coins buying a 10000 fighter
			// leaves 2000.
			if( GUI.Button( new Rect( (Screen.width/2.1f), Screen.height/1.19f, (Screen.width/12f), (Screen.height/7f) ), "Buy", GUIStyle.none ) && PlayerData.playerCoins >= cost){
				PlayerData.playerCoins -= cost;
				playerCharacter = 1;
				// A save is requested only when something changed.
				PlayerData.saveData = true;
			}
		}
		else if(playerCharacter == 1){
			
			// Upgrade areas just right of each bar's frame: health a white gem, attack a blue gem,
			// defense a yellow gem, each raising the stat by a tenth of its bar's scale.
			if( GUI.Button( new Rect( (Screen.width/1.2f), Screen.height/10f, (Screen.width/12f), (Screen.height/14f) ), "+ Health", GUIStyle.none ) && PlayerData.playerWhiteGem > 0){
				PlayerData.playerWhiteGem -= 1;
				// For example, health 250 becomes 350 and its level becomes 1.
				health += 100;
				levelHealth += 1;
				PlayerData.saveData = true;
			}
			if( GUI.Button( new Rect( (Screen.width/1.15f), Screen.height/2.5f, (Screen.width/12f), (Screen.height/14f) ), "+ Attack", GUIStyle.none ) && PlayerData.playerBlueGem > 0){
				PlayerData.playerBlueGem -= 1;
				attack += 10;
				levelAttack += 1;
				PlayerData.saveData = true;
			}
			if( GUI.Button( new Rect( (Screen.width/1.2f), Screen.height/1.42f, (Screen.width/12f), (Screen.height/14f) ), "+ Defense", GUIStyle.none ) && PlayerData.playerYellowGem > 0){
				PlayerData.playerYellowGem -= 1;
				defense += 10;
				levelDefense += 1;
				PlayerData.saveData = true;
			}
		}
	}
}
