/*
 * Holds the player's currencies, level, per-character entries and per-character stats in static
 * fields, so every script reads and writes one shared copy no matter how many PlayerData
 * components exist. Awake copies stored PlayerPrefs values into those fields, and each field's
 * current value is the fallback when its key is missing. A save is requested by setting the static
 * saveData flag. The next Update of an active PlayerData then writes the persisted fields back
 * under the same key strings, flushes PlayerPrefs to storage and clears the flag. The cost, AI and
 * Katya fields are never read or written here and keep only their in-memory values.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour so that Unity calls Awake and Update. Every field is static, so the
/// data belongs to the type rather than to a component, and the values stay in memory across scene
/// loads even after the component is destroyed.
/// </summary>
public class PlayerData : MonoBehaviour {

	/// <summary>
	/// Coins are a float and are stored with SetFloat, so whole amounts are exact only up to
	/// 16,777,216. Above that, adding 1 can leave the value unchanged: 16,777,216 + 1 stays
	/// 16,777,216.
	/// </summary>
	public static float playerCoins;
	/// <summary>
	/// Each gem count is an int persisted under a key equal to its field name. All three start at 0
	/// when nothing is stored.
	/// </summary>
	public static int playerWhiteGem;
	public static int playerBlueGem;
	public static int playerYellowGem;

	/// <summary>
	/// Starts at 1, so a first run with no saved playerLevel key reads back 1, not 0.
	/// </summary>
	public static int playerLevel = 1;

	/// <summary>
	/// These per-character ints are persisted with SetInt and GetInt. Jager starts at 1 and every
	/// other character at 0, and these initializers are what Awake keeps when the matching key is
	/// absent.
	/// </summary>
	public static int playerCharacterJager = 1;
	public static int playerCharacterReina;
	public static int playerCharacterDazbog;
	public static int playerCharacterAvici;
	public static int playerCharacterGuepadro;
	public static int playerCharacterKhanda;
	public static int playerCharacterVulkan;
	public static int playerCharacterBillu;
	public static int playerCharacterFlinn;
	public static int playerCharacterSabhya;
	public static int playerCharacterTani;
	public static int playerCharacterUrushi;
	public static int playerCharacterErica;
	/// <summary>
	/// Unlike the thirteen entries above, playerCharacterKatya has no key in Awake or Update, so it
	/// keeps only its in-memory value.
	/// </summary>
	public static int playerCharacterKatya;

	/// <summary>
	/// Each character's health, defense and attack values are persisted. Once saved, the stored
	/// values replace these initializers as the starting point in later runs: a saved healthJager
	/// of 300 makes Awake set 300 instead of 250.
	/// </summary>
	public static float healthJager = 250;
	public static float defenseJager = 25;
	public static float attackJager = 40;

	/// <summary>
	/// The level fields start at 0 and are persisted per character alongside the stats. Nothing in
	/// this class derives a level value from a stat or a stat from a level.
	/// </summary>
	public static float levelHealthJager;
	public static float levelAttackJager;
	public static float levelDefenseJager;

	/// <summary>
	/// Cost fields are never written to or read from PlayerPrefs, so this class does not store any
	/// change made to them at runtime.
	/// </summary>
	public static float costJager = 5000;
	/// <summary>
	/// These AI fields start with the same numbers as the player fields above but are separate
	/// fields that this class never persists. Raising healthJager therefore leaves healthJagerAI at
	/// 250.
	/// </summary>
	public static float healthJagerAI = 250;
	public static float defenseJagerAI = 25;
	public static float attackJagerAI = 40;

	public static float healthReina = 700;
	public static float defenseReina = 70;
	public static float attackReina = 50;

	public static float levelHealthReina;
	public static float levelAttackReina;
	public static float levelDefenseReina;

	public static float costReina = 10000;
	public static float healthReinaAI = 700;
	public static float defenseReinaAI = 70;
	public static float attackReinaAI = 50;

	public static float healthDazbog = 500;
	public static float defenseDazbog = 40;
	public static float attackDazbog = 70;

	public static float levelHealthDazbog;
	public static float levelAttackDazbog;
	public static float levelDefenseDazbog;

	public static float costDazbog = 15000;
	public static float healthDazbogAI = 500;
	public static float defenseDazbogAI = 40;
	public static float attackDazbogAI = 70;

	public static float healthAvici = 250;
	public static float defenseAvici = 25;
	public static float attackAvici = 50;

	public static float levelHealthAvici;
	public static float levelAttackAvici;
	public static float levelDefenseAvici;

	public static float costAvici = 20000;
	public static float healthAviciAI = 250;
	public static float defenseAviciAI = 25;
	public static float attackAviciAI = 50;

	public static float healthGuepadro = 600;
	public static float defenseGuepadro = 60;
	public static float attackGuepadro = 70;

	public static float levelHealthGuepadro;
	public static float levelAttackGuepadro;
	public static float levelDefenseGuepadro;

	public static float costGuepadro = 25000;
	public static float healthGuepadroAI = 600;
	public static float defenseGuepadroAI = 60;
	public static float attackGuepadroAI = 70;

	public static float healthKhanda = 650;
	public static float defenseKhanda = 45;
	public static float attackKhanda = 55;

	public static float levelHealthKhanda;
	public static float levelAttackKhanda;
	public static float levelDefenseKhanda;

	public static float costKhanda = 30000;
	public static float healthKhandaAI = 650;
	public static float defenseKhandaAI = 45;
	public static float attackKhandaAI = 55;

	public static float healthVulkan = 800;
	public static float defenseVulkan = 35;
	public static float attackVulkan = 75;

	public static float levelHealthVulkan;
	public static float levelAttackVulkan;
	public static float levelDefenseVulkan;

	public static float costVulkan = 35000;
	public static float healthVulkanAI = 800;
	public static float defenseVulkanAI = 35;
	public static float attackVulkanAI = 75;

	public static float healthBillu = 700;
	public static float defenseBillu = 30;
	public static float attackBillu = 75;

	public static float levelHealthBillu;
	public static float levelAttackBillu;
	public static float levelDefenseBillu;

	public static float costBillu = 40000;
	public static float healthBilluAI = 700;
	public static float defenseBilluAI = 30;
	public static float attackBilluAI = 75;

	public static float healthFlinn = 650;
	public static float defenseFlinn = 35;
	public static float attackFlinn = 80;

	public static float levelHealthFlinn;
	public static float levelAttackFlinn;
	public static float levelDefenseFlinn;

	public static float costFlinn = 45000;
	public static float healthFlinnAI = 650;
	public static float defenseFlinnAI = 35;
	public static float attackFlinnAI = 80;

	public static float healthSabhya = 600;
	public static float defenseSabhya = 50;
	public static float attackSabhya = 50;

	public static float levelHealthSabhya;
	public static float levelAttackSabhya;
	public static float levelDefenseSabhya;

	public static float costSabhya = 50000;
	public static float healthSabhyaAI = 600;
	public static float defenseSabhyaAI = 50;
	public static float attackSabhyaAI = 50;

	public static float healthTani = 750;
	public static float defenseTani = 65;
	public static float attackTani = 75;

	public static float levelHealthTani;
	public static float levelAttackTani;
	public static float levelDefenseTani;

	public static float costTani = 55000;
	public static float healthTaniAI = 750;
	public static float defenseTaniAI = 65;
	public static float attackTaniAI = 75;

	public static float healthUrushi = 500;
	public static float defenseUrushi = 25;
	public static float attackUrushi = 80;

	public static float levelHealthUrushi;
	public static float levelAttackUrushi;
	public static float levelDefenseUrushi;

	public static float costUrushi = 60000;
	public static float healthUrushiAI = 500;
	public static float defenseUrushiAI = 25;
	public static float attackUrushiAI = 80;

	public static float healthErica = 750;
	public static float defenseErica = 60;
	public static float attackErica = 70;

	public static float levelHealthErica;
	public static float levelAttackErica;
	public static float levelDefenseErica;

	public static float costErica = 65000;
	public static float healthEricaAI = 750;
	public static float defenseEricaAI = 60;
	public static float attackEricaAI = 70;

	/// <summary>
	/// Katya has only AI stats here, with no player stats, level or cost fields, and none of these
	/// three is persisted.
	/// </summary>
	public static float healthKatyaAI = 650;
	public static float defenseKatyaAI = 50;
	public static float attackKatyaAI = 40;

	/// <summary>
	/// Save request flag, false by default. Setting it to true makes the next Update of any active
	/// PlayerData write and flush all persisted fields. That Update then resets the flag, so one
	/// request produces one write even with several instances.
	/// </summary>
	public static bool saveData;

	/// <summary>
	/// Loads every saved key into the static fields. Because the defaults are the fields' current
	/// values, a missing key changes nothing. If a second PlayerData wakes later, for example in
	/// another scene, stored values replace any in-memory changes made since the last save, unless
	/// a save is still pending: then nothing is read, and the next Update writes those changes.
	/// </summary>
	void Awake () {
		// Because saveData is static, a save request made anywhere before this component woke is
		// enough to skip the whole load.
		if(saveData)
			return;
		// Each Get call passes the field itself as the fallback, so the key string must match the
		// one Update writes exactly. A typo or renamed key leaves the old stored value unread and
		// the field at its current value.
		playerCoins = PlayerPrefs.GetFloat("playerCoins", playerCoins);
		playerWhiteGem = PlayerPrefs.GetInt("playerWhiteGem", playerWhiteGem);
		playerBlueGem = PlayerPrefs.GetInt("playerBlueGem", playerBlueGem);
		playerYellowGem = PlayerPrefs.GetInt("playerYellowGem", playerYellowGem);
		playerLevel = PlayerPrefs.GetInt("playerLevel", playerLevel);

		playerCharacterJager = PlayerPrefs.GetInt("playerCharacterJager", playerCharacterJager);
		playerCharacterReina = PlayerPrefs.GetInt("playerCharacterReina", playerCharacterReina);
		playerCharacterDazbog = PlayerPrefs.GetInt("playerCharacterDazbog", playerCharacterDazbog);
		playerCharacterAvici = PlayerPrefs.GetInt("playerCharacterAvici", playerCharacterAvici);
		playerCharacterGuepadro = PlayerPrefs.GetInt("playerCharacterGuepadro", playerCharacterGuepadro);
		playerCharacterKhanda = PlayerPrefs.GetInt("playerCharacterKhanda", playerCharacterKhanda);
		playerCharacterVulkan = PlayerPrefs.GetInt("playerCharacterVulkan", playerCharacterVulkan);
		playerCharacterBillu = PlayerPrefs.GetInt("playerCharacterBillu", playerCharacterBillu);
		playerCharacterFlinn = PlayerPrefs.GetInt("playerCharacterFlinn", playerCharacterFlinn);
		playerCharacterSabhya = PlayerPrefs.GetInt("playerCharacterSabhya", playerCharacterSabhya);
		playerCharacterTani = PlayerPrefs.GetInt("playerCharacterTani", playerCharacterTani);
		playerCharacterUrushi = PlayerPrefs.GetInt("playerCharacterUrushi", playerCharacterUrushi);
		playerCharacterErica = PlayerPrefs.GetInt("playerCharacterErica", playerCharacterErica);

		// Within each character block the reads run health, defense, attack, while Update writes
		// health, attack, defense. The order carries no meaning because every key is independent.
		healthJager = PlayerPrefs.GetFloat("healthJager", healthJager);
		defenseJager = PlayerPrefs.GetFloat("defenseJager", defenseJager);
		attackJager = PlayerPrefs.GetFloat("attackJager", attackJager);
		// Levels load after the stats, but nothing here depends on that order. A level whose key
		// was never saved keeps 0.
		levelHealthJager = PlayerPrefs.GetFloat("levelHealthJager", levelHealthJager);
		levelDefenseJager = PlayerPrefs.GetFloat("levelDefenseJager", levelDefenseJager);
		levelAttackJager = PlayerPrefs.GetFloat("levelAttackJager", levelAttackJager);

		healthReina = PlayerPrefs.GetFloat("healthReina", healthReina);
		defenseReina = PlayerPrefs.GetFloat("defenseReina", defenseReina);
		attackReina = PlayerPrefs.GetFloat("attackReina", attackReina);
		levelHealthReina = PlayerPrefs.GetFloat("levelHealthReina", levelHealthReina);
		levelDefenseReina = PlayerPrefs.GetFloat("levelDefenseReina", levelDefenseReina);
		levelAttackReina = PlayerPrefs.GetFloat("levelAttackReina", levelAttackReina);

		healthDazbog = PlayerPrefs.GetFloat("healthDazbog", healthDazbog);
		defenseDazbog = PlayerPrefs.GetFloat("defenseDazbog", defenseDazbog);
		attackDazbog = PlayerPrefs.GetFloat("attackDazbog", attackDazbog);
		levelHealthDazbog = PlayerPrefs.GetFloat("levelHealthDazbog", levelHealthDazbog);
		levelDefenseDazbog = PlayerPrefs.GetFloat("levelDefenseDazbog", levelDefenseDazbog);
		levelAttackDazbog = PlayerPrefs.GetFloat("levelAttackDazbog", levelAttackDazbog);

		healthAvici = PlayerPrefs.GetFloat("healthAvici", healthAvici);
		defenseAvici = PlayerPrefs.GetFloat("defenseAvici", defenseAvici);
		attackAvici = PlayerPrefs.GetFloat("attackAvici", attackAvici);
		levelHealthAvici = PlayerPrefs.GetFloat("levelHealthAvici", levelHealthAvici);
		levelDefenseAvici = PlayerPrefs.GetFloat("levelDefenseAvici", levelDefenseAvici);
		levelAttackAvici = PlayerPrefs.GetFloat("levelAttackAvici", levelAttackAvici);

		healthGuepadro = PlayerPrefs.GetFloat("healthGuepadro", healthGuepadro);
		defenseGuepadro = PlayerPrefs.GetFloat("defenseGuepadro", defenseGuepadro);
		attackGuepadro = PlayerPrefs.GetFloat("attackGuepadro", attackGuepadro);
		levelHealthGuepadro = PlayerPrefs.GetFloat("levelHealthGuepadro", levelHealthGuepadro);
		levelDefenseGuepadro = PlayerPrefs.GetFloat("levelDefenseGuepadro", levelDefenseGuepadro);
		levelAttackGuepadro = PlayerPrefs.GetFloat("levelAttackGuepadro", levelAttackGuepadro);

		healthKhanda = PlayerPrefs.GetFloat("healthKhanda", healthKhanda);
		defenseKhanda = PlayerPrefs.GetFloat("defenseKhanda", defenseKhanda);
		attackKhanda = PlayerPrefs.GetFloat("attackKhanda", attackKhanda);
		levelHealthKhanda = PlayerPrefs.GetFloat("levelHealthKhanda", levelHealthKhanda);
		levelDefenseKhanda = PlayerPrefs.GetFloat("levelDefenseKhanda", levelDefenseKhanda);
		levelAttackKhanda = PlayerPrefs.GetFloat("levelAttackKhanda", levelAttackKhanda);

		healthVulkan = PlayerPrefs.GetFloat("healthVulkan", healthVulkan);
		defenseVulkan = PlayerPrefs.GetFloat("defenseVulkan", defenseVulkan);
		attackVulkan = PlayerPrefs.GetFloat("attackVulkan", attackVulkan);
		levelHealthVulkan = PlayerPrefs.GetFloat("levelHealthVulkan", levelHealthVulkan);
		levelDefenseVulkan = PlayerPrefs.GetFloat("levelDefenseVulkan", levelDefenseVulkan);
		levelAttackVulkan = PlayerPrefs.GetFloat("levelAttackVulkan", levelAttackVulkan);

		healthBillu = PlayerPrefs.GetFloat("healthBillu", healthBillu);
		defenseBillu = PlayerPrefs.GetFloat("defenseBillu", defenseBillu);
		attackBillu = PlayerPrefs.GetFloat("attackBillu", attackBillu);
		levelHealthBillu = PlayerPrefs.GetFloat("levelHealthBillu", levelHealthBillu);
		levelDefenseBillu = PlayerPrefs.GetFloat("levelDefenseBillu", levelDefenseBillu);
		levelAttackBillu = PlayerPrefs.GetFloat("levelAttackBillu", levelAttackBillu);

		healthFlinn = PlayerPrefs.GetFloat("healthFlinn", healthFlinn);
		defenseFlinn = PlayerPrefs.GetFloat("defenseFlinn", defenseFlinn);
		attackFlinn = PlayerPrefs.GetFloat("attackFlinn", attackFlinn);
		levelHealthFlinn = PlayerPrefs.GetFloat("levelHealthFlinn", levelHealthFlinn);
		levelDefenseFlinn = PlayerPrefs.GetFloat("levelDefenseFlinn", levelDefenseFlinn);
		levelAttackFlinn = PlayerPrefs.GetFloat("levelAttackFlinn", levelAttackFlinn);

		healthSabhya = PlayerPrefs.GetFloat("healthSabhya", healthSabhya);
		defenseSabhya = PlayerPrefs.GetFloat("defenseSabhya", defenseSabhya);
		attackSabhya = PlayerPrefs.GetFloat("attackSabhya", attackSabhya);
		levelHealthSabhya = PlayerPrefs.GetFloat("levelHealthSabhya", levelHealthSabhya);
		levelDefenseSabhya = PlayerPrefs.GetFloat("levelDefenseSabhya", levelDefenseSabhya);
		levelAttackSabhya = PlayerPrefs.GetFloat("levelAttackSabhya", levelAttackSabhya);

		healthTani = PlayerPrefs.GetFloat("healthTani", healthTani);
		defenseTani = PlayerPrefs.GetFloat("defenseTani", defenseTani);
		attackTani = PlayerPrefs.GetFloat("attackTani", attackTani);
		levelHealthTani = PlayerPrefs.GetFloat("levelHealthTani", levelHealthTani);
		levelDefenseTani = PlayerPrefs.GetFloat("levelDefenseTani", levelDefenseTani);
		levelAttackTani = PlayerPrefs.GetFloat("levelAttackTani", levelAttackTani);

		healthUrushi = PlayerPrefs.GetFloat("healthUrushi", healthUrushi);
		defenseUrushi = PlayerPrefs.GetFloat("defenseUrushi", defenseUrushi);
		attackUrushi = PlayerPrefs.GetFloat("attackUrushi", attackUrushi);
		levelHealthUrushi = PlayerPrefs.GetFloat("levelHealthUrushi", levelHealthUrushi);
		levelDefenseUrushi = PlayerPrefs.GetFloat("levelDefenseUrushi", levelDefenseUrushi);
		levelAttackUrushi = PlayerPrefs.GetFloat("levelAttackUrushi", levelAttackUrushi);

		healthErica = PlayerPrefs.GetFloat("healthErica", healthErica);
		defenseErica = PlayerPrefs.GetFloat("defenseErica", defenseErica);
		attackErica = PlayerPrefs.GetFloat("attackErica", attackErica);
		levelHealthErica = PlayerPrefs.GetFloat("levelHealthErica", levelHealthErica);
		levelDefenseErica = PlayerPrefs.GetFloat("levelDefenseErica", levelDefenseErica);
		// Erica is the last character loaded. The AI, cost and Katya fields are left as they are,
		// holding whatever values they already have in memory.
		levelAttackErica = PlayerPrefs.GetFloat("levelAttackErica", levelAttackErica);
	}

	/// <summary>
	/// Runs every frame but does nothing until saveData is true, so a save costs work on a single
	/// frame. A request made after this component's Update has run in a frame is handled on the
	/// next frame.
	/// </summary>
	void Update () {
		if(saveData) {

			// Example: if code sets playerCoins to 1200 and saveData to true, this block writes
			// 1200 under playerCoins, and a later Awake reads 1200 back instead of the
			// initializer.
			PlayerPrefs.SetFloat("playerCoins", playerCoins);
			PlayerPrefs.SetInt("playerWhiteGem", playerWhiteGem);
			PlayerPrefs.SetInt("playerBlueGem", playerBlueGem);
			PlayerPrefs.SetInt("playerYellowGem", playerYellowGem);

			// Every field written here needs a matching read in Awake under the same key. A new
			// persisted field needs both lines; otherwise its value is saved but never restored,
			// or restored but never saved.
			PlayerPrefs.SetInt("playerLevel", playerLevel);
			PlayerPrefs.SetInt("playerCharacterJager", playerCharacterJager);
			PlayerPrefs.SetInt("playerCharacterReina", playerCharacterReina);
			PlayerPrefs.SetInt("playerCharacterDazbog", playerCharacterDazbog);
			PlayerPrefs.SetInt("playerCharacterAvici", playerCharacterAvici);
			PlayerPrefs.SetInt("playerCharacterGuepadro", playerCharacterGuepadro);
			PlayerPrefs.SetInt("playerCharacterKhanda", playerCharacterKhanda);
			PlayerPrefs.SetInt("playerCharacterVulkan", playerCharacterVulkan);
			PlayerPrefs.SetInt("playerCharacterBillu", playerCharacterBillu);
			PlayerPrefs.SetInt("playerCharacterFlinn", playerCharacterFlinn);
			PlayerPrefs.SetInt("playerCharacterSabhya", playerCharacterSabhya);
			PlayerPrefs.SetInt("playerCharacterTani", playerCharacterTani);
			PlayerPrefs.SetInt("playerCharacterUrushi", playerCharacterUrushi);
			PlayerPrefs.SetInt("playerCharacterErica", playerCharacterErica);

			// All thirteen characters follow the same six-value pattern of stats and levels, which
			// gives 78 float keys in total.
			PlayerPrefs.SetFloat("healthJager", healthJager);
			PlayerPrefs.SetFloat("attackJager", attackJager);
			PlayerPrefs.SetFloat("defenseJager", defenseJager);
			PlayerPrefs.SetFloat("levelHealthJager", levelHealthJager);
			PlayerPrefs.SetFloat("levelAttackJager", levelAttackJager);
			PlayerPrefs.SetFloat("levelDefenseJager", levelDefenseJager);

			PlayerPrefs.SetFloat("healthReina", healthReina);
			PlayerPrefs.SetFloat("attackReina", attackReina);
			PlayerPrefs.SetFloat("defenseReina", defenseReina);
			PlayerPrefs.SetFloat("levelHealthReina", levelHealthReina);
			PlayerPrefs.SetFloat("levelAttackReina", levelAttackReina);
			PlayerPrefs.SetFloat("levelDefenseReina", levelDefenseReina);

			PlayerPrefs.SetFloat("healthDazbog", healthDazbog);
			PlayerPrefs.SetFloat("attackDazbog", attackDazbog);
			PlayerPrefs.SetFloat("defenseDazbog", defenseDazbog);
			PlayerPrefs.SetFloat("levelHealthDazbog", levelHealthDazbog);
			PlayerPrefs.SetFloat("levelAttackDazbog", levelAttackDazbog);
			PlayerPrefs.SetFloat("levelDefenseDazbog", levelDefenseDazbog);

			PlayerPrefs.SetFloat("healthAvici", healthAvici);
			PlayerPrefs.SetFloat("attackAvici", attackAvici);
			PlayerPrefs.SetFloat("defenseAvici", defenseAvici);
			PlayerPrefs.SetFloat("levelHealthAvici", levelHealthAvici);
			PlayerPrefs.SetFloat("levelAttackAvici", levelAttackAvici);
			PlayerPrefs.SetFloat("levelDefenseAvici", levelDefenseAvici);

			PlayerPrefs.SetFloat("healthGuepadro", healthGuepadro);
			PlayerPrefs.SetFloat("attackGuepadro", attackGuepadro);
			PlayerPrefs.SetFloat("defenseGuepadro", defenseGuepadro);
			PlayerPrefs.SetFloat("levelHealthGuepadro", levelHealthGuepadro);
			PlayerPrefs.SetFloat("levelAttackGuepadro", levelAttackGuepadro);
			PlayerPrefs.SetFloat("levelDefenseGuepadro", levelDefenseGuepadro);

			PlayerPrefs.SetFloat("healthKhanda", healthKhanda);
			PlayerPrefs.SetFloat("attackKhanda", attackKhanda);
			PlayerPrefs.SetFloat("defenseKhanda", defenseKhanda);
			PlayerPrefs.SetFloat("levelHealthKhanda", levelHealthKhanda);
			PlayerPrefs.SetFloat("levelAttackKhanda", levelAttackKhanda);
			PlayerPrefs.SetFloat("levelDefenseKhanda", levelDefenseKhanda);

			PlayerPrefs.SetFloat("healthVulkan", healthVulkan);
			PlayerPrefs.SetFloat("attackVulkan", attackVulkan);
			PlayerPrefs.SetFloat("defenseVulkan", defenseVulkan);
			PlayerPrefs.SetFloat("levelHealthVulkan", levelHealthVulkan);
			PlayerPrefs.SetFloat("levelAttackVulkan", levelAttackVulkan);
			PlayerPrefs.SetFloat("levelDefenseVulkan", levelDefenseVulkan);

			PlayerPrefs.SetFloat("healthBillu", healthBillu);
			PlayerPrefs.SetFloat("attackBillu", attackBillu);
			PlayerPrefs.SetFloat("defenseBillu", defenseBillu);
			PlayerPrefs.SetFloat("levelHealthBillu", levelHealthBillu);
			PlayerPrefs.SetFloat("levelAttackBillu", levelAttackBillu);
			PlayerPrefs.SetFloat("levelDefenseBillu", levelDefenseBillu);

			PlayerPrefs.SetFloat("healthFlinn", healthFlinn);
			PlayerPrefs.SetFloat("attackFlinn", attackFlinn);
			PlayerPrefs.SetFloat("defenseFlinn", defenseFlinn);
			PlayerPrefs.SetFloat("levelHealthFlinn", levelHealthFlinn);
			PlayerPrefs.SetFloat("levelAttackFlinn", levelAttackFlinn);
			PlayerPrefs.SetFloat("levelDefenseFlinn", levelDefenseFlinn);

			PlayerPrefs.SetFloat("healthSabhya", healthSabhya);
			PlayerPrefs.SetFloat("attackSabhya", attackSabhya);
			PlayerPrefs.SetFloat("defenseSabhya", defenseSabhya);
			PlayerPrefs.SetFloat("levelHealthSabhya", levelHealthSabhya);
			PlayerPrefs.SetFloat("levelAttackSabhya", levelAttackSabhya);
			PlayerPrefs.SetFloat("levelDefenseSabhya", levelDefenseSabhya);

			PlayerPrefs.SetFloat("healthTani", healthTani);
			PlayerPrefs.SetFloat("attackTani", attackTani);
			PlayerPrefs.SetFloat("defenseTani", defenseTani);
			PlayerPrefs.SetFloat("levelHealthTani", levelHealthTani);
			PlayerPrefs.SetFloat("levelAttackTani", levelAttackTani);
			PlayerPrefs.SetFloat("levelDefenseTani", levelDefenseTani);

			PlayerPrefs.SetFloat("healthUrushi", healthUrushi);
			PlayerPrefs.SetFloat("attackUrushi", attackUrushi);
			PlayerPrefs.SetFloat("defenseUrushi", defenseUrushi);
			PlayerPrefs.SetFloat("levelHealthUrushi", levelHealthUrushi);
			PlayerPrefs.SetFloat("levelAttackUrushi", levelAttackUrushi);
			PlayerPrefs.SetFloat("levelDefenseUrushi", levelDefenseUrushi);

			PlayerPrefs.SetFloat("healthErica", healthErica);
			PlayerPrefs.SetFloat("attackErica", attackErica);
			PlayerPrefs.SetFloat("defenseErica", defenseErica);
			PlayerPrefs.SetFloat("levelHealthErica", levelHealthErica);
			PlayerPrefs.SetFloat("levelAttackErica", levelAttackErica);
			PlayerPrefs.SetFloat("levelDefenseErica", levelDefenseErica);

			// Set calls change PlayerPrefs only in memory. Save writes them to persistent storage
			// immediately instead of leaving that to a normal application quit.
			PlayerPrefs.Save();
			// The flag is cleared only after Save returns, so any Awake that ran earlier in this
			// frame still skipped loading. Leaving the flag true would repeat the whole write
			// every frame.
			saveData = false;
		}
	}
}
