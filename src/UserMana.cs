/*
 * Draws a mana bar for the static mana value on a 0..100 scale, which other scripts can set.
 * Update turns mana into a fill width and caps it at 100. OnGUI draws the back texture and the
 * green fill under the same overlay checks as the health bar.
 */
using UnityEngine;

public class UserMana : MonoBehaviour {
	
	public static float mana = 0;
	public float widthMana;
	private float divisionFactor = 7.6f;
	
	private Texture texManaGreen = new Texture();
	private Texture texManaBack = new Texture();


	void Awake () {
	
		texManaGreen = Resources.Load("UI Elements/In Game/MANA_GREEN") as Texture;
		texManaBack = Resources.Load("UI Elements/In Game/MANA_BACK") as Texture;
	}

	// Update is called once per frame
	void Update () {
	
		// At 1920 wide, full mana gives about 253 pixels, which matches the back texture's width;
		// 50 mana gives about 126 pixels.
		widthMana = Screen.width/divisionFactor * (mana/100);

		if(mana >= 100) {
			mana = 100;
		}

	}

	//Render mana
	void OnGUI() {

		if(!Pause.gamePaused && !PlayerWin.drawRewardScreen && !PlayerDead.drawDefeatScreen) {
			divisionFactor = 7.6f;
			GUI.DrawTexture(new Rect(Screen.width/7.05f, Screen.height/8f, Screen.width/7.6f, Screen.height/43f), texManaBack);
			GUI.DrawTexture(new Rect(Screen.width/7.05f, Screen.height/8f, widthMana, Screen.height/43f), texManaGreen);
		}
	}
}
