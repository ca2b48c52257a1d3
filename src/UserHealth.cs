/*
 * Sets up and draws the player's health bar. Start reads the max and current health and a portrait
 * texture from PlayerData, chosen by the spawned object's name, then loads the bar frame and blood
 * fill textures. Each frame, Update turns the health ratio into a fill width and reclamps health
 * through AdjustCurrentHealth(0). OnGUI draws the frame, the fill and the portrait unless a pause,
 * win or defeat screen is showing. Other code changes health by calling AdjustCurrentHealth with a
 * signed amount.
 */
using UnityEngine;

public class UserHealth : MonoBehaviour {

	private Rect healthBarTextureRect;
	public float maxHealth;
	public float curHealth;
	public float widthHealth;
	private float divisionFactor = 3.63f;
	private Texture healthBarTexture = new Texture();
	private Texture texPlayerIcon = new Texture();
	private Texture texBlood = new Texture();

	void Start () {

		// Unity appends "(Clone)" to instantiated copies, so only prefab instances match the names
		// below. If none match, maxHealth and curHealth keep their inspector values and the
		// portrait stays an empty texture.
		string nameClone = this.gameObject.name;

		if(nameClone == "Jager(Clone)") {
			maxHealth = PlayerData.healthJager;
			curHealth = PlayerData.healthJager;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Jager/Jager") as Texture;
		}

		if(nameClone == "Reina(Clone)") {
			maxHealth = PlayerData.healthReina;
			curHealth = PlayerData.healthReina;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Raina/Raina") as Texture;
		}

		if(nameClone == "Dazbog(Clone)") {
			maxHealth = PlayerData.healthDazbog;
			curHealth = PlayerData.healthDazbog;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Dazbog/Dazbog") as Texture;
		}

		if(nameClone == "Avici(Clone)") {
			maxHealth = PlayerData.healthAvici;
			curHealth = PlayerData.healthAvici;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Avici/Avici") as Texture;
		}

		if(nameClone == "Guepardo(Clone)") {
			maxHealth = PlayerData.healthGuepadro;
			curHealth = PlayerData.healthGuepadro;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Guepadro/Guepadro") as Texture;
		}

		if(nameClone == "Khanda(Clone)") {
			maxHealth = PlayerData.healthKhanda;
			curHealth = PlayerData.healthKhanda;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Khanda/Khanda") as Texture;
		}

		if(nameClone == "Vulkaan(Clone)") {
			maxHealth = PlayerData.healthVulkan;
			curHealth = PlayerData.healthVulkan;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Vulkan/Vulkan") as Texture;
		}

		if(nameClone == "Billu(Clone)") {
			maxHealth = PlayerData.healthBillu;
			curHealth = PlayerData.healthBillu;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Billu/Billu") as Texture;
		}

		if(nameClone == "Flinn(Clone)") {
			maxHealth = PlayerData.healthFlinn;
			curHealth = PlayerData.healthFlinn;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Flinn/Flinn") as Texture;
		}

		if(nameClone == "Sabya(Clone)") {
			maxHealth = PlayerData.healthSabhya;
			curHealth = PlayerData.healthSabhya;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Sabhya/Sabhya") as Texture;
		}

		if(nameClone == "Tani(Clone)") {
			maxHealth = PlayerData.healthTani;
			curHealth = PlayerData.healthTani;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Tani/Tani") as Texture;
		}

		if(nameClone == "Urushi(Clone)") {
			maxHealth = PlayerData.healthUrushi;
			curHealth = PlayerData.healthUrushi;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Urushi/Urushi") as Texture;
		}

		if(nameClone == "Erica(Clone)") {
			maxHealth = PlayerData.healthErica;
			curHealth = PlayerData.healthErica;
			texPlayerIcon = Resources.Load("UI Elements/In Game/Life/Erica/Erica") as Texture;
		}

		healthBarTexture = Resources.Load("UI Elements/In Game/Life Bar/life0") as Texture;
		texBlood = Resources.Load("UI Elements/In Game/blood") as Texture;
		// The frame and the portrait share this rect at the top-left corner; at 1920x1080 it is
		// about 853 by 180 pixels.
		healthBarTextureRect = new Rect(0 , 0 , (Screen.width/2.25f), (Screen.height/6f));
	}

	// Update is called once per frame
	void Update () {
		//Health Bar
		widthHealth = Screen.width/divisionFactor * (curHealth/maxHealth);
		// Passing zero changes nothing but clamps curHealth back into 0..maxHealth each frame,
		// which also catches direct writes to the public fields.
		AdjustCurrentHealth(0);
	}

	//Render the health bar
	void OnGUI() {
		// These static flags are owned by other components; while any overlay is up, the bar is
		// not drawn.
		if(!Pause.gamePaused && !PlayerWin.drawRewardScreen && !PlayerDead.drawDefeatScreen) {
			divisionFactor = 3.63f;
			// Draw order matters: the frame goes first, the blood fill over it, and the portrait
			// last on top.
			GUI.DrawTexture(healthBarTextureRect, healthBarTexture);
			// widthHealth comes from Update; at 1920 wide, full health is about 529 pixels and
			// half health about 264.
			GUI.DrawTexture(new Rect(Screen.width/7.3f, Screen.height/15.5f, widthHealth, (Screen.height/20f)), texBlood);
			GUI.DrawTexture(healthBarTextureRect, texPlayerIcon);
		}
	}

	//Adjust the health
	public void AdjustCurrentHealth(float adj) {
		
		// A negative adj applies damage and a positive adj heals; the result is clamped to zero
		// and maxHealth.
		curHealth += adj;
		if(curHealth < 0) {
			curHealth = 0;
		}
		if(curHealth > maxHealth) {
			curHealth = maxHealth;
		}
		
		// This keeps maxHealth at least 1, so the divisor in Update's health ratio is never zero
		// from the next frame on.
		if(maxHealth <1 ) {
			maxHealth = 1;
		}
	}
}
