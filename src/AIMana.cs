/*
 * Holds the enemy's mana as a static value shared by every instance and written by the AI scripts,
 * and draws it as a green bar over a background bar while no pause, reward or defeat screen is
 * shown.
 */
using UnityEngine;

public class AIMana : MonoBehaviour
{
	public static float mana = 0;
    private Texture texManaGreen = new Texture();
    private Texture texManaBack = new Texture();
    public float widthMana;
    private float divisionFactor = 7.6f;

    void Awake()
    {
        texManaGreen = Resources.Load("UI Elements/In Game/MANA_GREEN") as Texture;
        texManaBack = Resources.Load("UI Elements/In Game/MANA_BACK") as Texture;
    }

    void Update()
    {
        // Mana 50 on a 1920-wide screen gives 1920 / 7.6 * 0.5, about 126 pixels; 100 fills the
        // whole background width.
        widthMana = Screen.width / divisionFactor * (mana / 100);

        if (mana >= 100)
        {
            mana = 100;
        }
    }

    void OnGUI()
    {
        if (Pause.gamePaused == false && PlayerWin.drawRewardScreen == false && PlayerDead.drawDefeatScreen == false)
        {
            divisionFactor = 7.6f;

            GUI.DrawTexture(new Rect(Screen.width / 1.168f, Screen.height / 8f, -Screen.width / 7.6f, Screen.height / 43f), texManaBack);
            GUI.DrawTexture(new Rect(Screen.width / 1.168f, Screen.height / 8f, -widthMana, Screen.height / 43f), texManaGreen);
        }
    }
}
