/*
 * Keeps the enemy's health and draws its life bar in the top right corner. Awake picks the
 * starting health and portrait from the spawned object's name. Update turns the health ratio into
 * a bar width and clamps the values each frame. OnGUI draws the frame, blood fill and portrait
 * while no pause, reward or defeat screen is shown, and raises isDead once health reaches zero;
 * other code changes health through AdjustCurrentHealth.
 */
using UnityEngine;

public class AIHealth : MonoBehaviour
{
    private Texture healthBarTexture = new Texture();
    private Texture texBlood = new Texture();
    private Texture texAIIcon = new Texture();

    /// <summary>
    /// Shared by the frame and the portrait, so both are drawn into the same rectangle.
    /// </summary>
    private Rect healthBarTextureRect;
    public float maxHealth = 0;
    public float curHealth = 0;
    public float widthHealth = 0;
    public bool isDead;
    private float divisionFactor = 3.63f;

    void Awake()
    {
        // A negative width makes the rectangle extend leftward from the right screen edge, so the
        // bar is anchored top right and spans Screen.width / 2.25 pixels, about 853 on a 1920-wide
        // screen.
        healthBarTextureRect = new Rect(Screen.width, 0, -Screen.width / 2.25f, Screen.height / 6f);

        // Names end in (Clone) because the object is spawned from a prefab; if no name matches,
        // both health values stay 0 and the portrait stays the Texture created at the field.
        if (gameObject.name == "Jager(Clone)")
        {
            maxHealth = PlayerData.healthJagerAI;
            curHealth = PlayerData.healthJagerAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Jager/Jager") as Texture;
        }
        else if (gameObject.name == "Reina(Clone)")
        {
            maxHealth = PlayerData.healthReinaAI;
            curHealth = PlayerData.healthReinaAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Raina/Raina") as Texture;
        }
        else if (gameObject.name == "Dazbog(Clone)")
        {
            maxHealth = PlayerData.healthDazbogAI;
            curHealth = PlayerData.healthDazbogAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Dazbog/Dazbog") as Texture;
        }
        else if (gameObject.name == "Avici(Clone)")
        {
            maxHealth = PlayerData.healthAviciAI;
            curHealth = PlayerData.healthAviciAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Avici/Avici") as Texture;
        }
        else if (gameObject.name == "Guepardo(Clone)")
        {
            maxHealth = PlayerData.healthGuepadroAI;
            curHealth = PlayerData.healthGuepadroAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Guepadro/Guepadro") as Texture;
        }
        else if (gameObject.name == "Khanda(Clone)")
        {
            maxHealth = PlayerData.healthKhandaAI;
            curHealth = PlayerData.healthKhandaAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Khanda/Khanda") as Texture;
        }
        else if (gameObject.name == "Vulkaan(Clone)")
        {
            maxHealth = PlayerData.healthVulkanAI;
            curHealth = PlayerData.healthVulkanAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Vulkan/Vulkan") as Texture;
        }
        else if (gameObject.name == "Billu(Clone)")
        {
            maxHealth = PlayerData.healthBilluAI;
            curHealth = PlayerData.healthBilluAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Billu/Billu") as Texture;
        }
        else if (gameObject.name == "Flinn(Clone)")
        {
            maxHealth = PlayerData.healthFlinnAI;
            curHealth = PlayerData.healthFlinnAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Flinn/Flinn") as Texture;
        }
        else if (gameObject.name == "Sabya(Clone)")
        {
            maxHealth = PlayerData.healthSabhyaAI;
            curHealth = PlayerData.healthSabhyaAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Sabhya/Sabhya") as Texture;
        }
        else if (gameObject.name == "Tani(Clone)")
        {
            maxHealth = PlayerData.healthTaniAI;
            curHealth = PlayerData.healthTaniAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Tani/Tani") as Texture;
        }
        else if (gameObject.name == "Urushi(Clone)")
        {
            maxHealth = PlayerData.healthUrushiAI;
            curHealth = PlayerData.healthUrushiAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Urushi/Urushi") as Texture;
        }
        else if (gameObject.name == "Erica(Clone)")
        {
            maxHealth = PlayerData.healthEricaAI;
            curHealth = PlayerData.healthEricaAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Erica/Erica") as Texture;
        }
        else if (gameObject.name == "Katya(Clone)")
        {
            maxHealth = PlayerData.healthKatyaAI;
            curHealth = PlayerData.healthKatyaAI;
            texAIIcon = Resources.Load("UI Elements/In Game/Life/Katya/Katya") as Texture;
        }

        healthBarTexture = Resources.Load("UI Elements/In Game/Life Bar/life0") as Texture;
        texBlood = Resources.Load("UI Elements/In Game/blood") as Texture;
    }

    void Update()
    {
        // On a 1920-wide screen with 50 of 100 health, 1920 / 3.63 * 0.5 gives about 264 pixels;
        // this runs before the clamp below, so it uses last frame's clamped values.
        widthHealth = Screen.width / divisionFactor * (curHealth / maxHealth);
        // Adding 0 only reapplies the clamping, which keeps curHealth in 0..maxHealth even after
        // other code writes the public fields directly.
        AdjustCurrentHealth(0);
    }

    void OnGUI()
    {
        if (Pause.gamePaused == false && PlayerWin.drawRewardScreen == false && PlayerDead.drawDefeatScreen == false)
        {
            divisionFactor = 3.63f;

            GUI.DrawTexture(healthBarTextureRect, healthBarTexture, ScaleMode.StretchToFill);
            // The fill starts at Screen.width / 1.158 and, with a negative width, grows leftward,
            // so losing health shrinks it toward the right end.
            GUI.DrawTexture(new Rect(Screen.width / 1.158f, Screen.height / 15.5f, -widthHealth, Screen.height / 20f), texBlood, ScaleMode.StretchToFill);
            GUI.DrawTexture(healthBarTextureRect, texAIIcon, ScaleMode.StretchToFill);

            // Checked only inside this guarded block, so isDead is not raised while a pause,
            // reward or defeat screen is up.
            if (curHealth / maxHealth * 100 <= 0)
                isDead = true;
        }
    }

    public void AdjustCurrentHealth(int adj)
    {
        // A negative adj deals damage: with curHealth 5 and adj -10 the sum is -5, which the next
        // check raises to 0.
        curHealth += adj;

        if (curHealth < 0)
            curHealth = 0;

        if (curHealth > maxHealth)
            curHealth = maxHealth;

        // Runs after the curHealth clamp, so on the call that raises maxHealth from 0 to 1,
        // curHealth has already been clamped to 0.
        if (maxHealth < 1)
            maxHealth = 1;
    }
}
