// The host: plays Unity's part for the game's scripts. It holds what Unity would read from the
// game's scenes and prefabs (which are not written as files), builds the scene that the scripts load,
// feeds taps and keys, runs frames and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// Host stands in for Unity: it holds what Unity would read from the game's scenes and prefabs, and
/// it turns typed commands into input and frames. The constructor resets Engine, registers a user
/// prefab and an AI prefab for each fighter, and routes every scene load through Build. It then
/// loads the main menu and runs one frame. Run parses a command, feeds touches or keys to Engine,
/// steps frames with Frames and returns Show's text. Show prints only the log lines added since its
/// last call.
/// </summary>
public class Host
{
	/// <summary>One frame's step of real time.</summary>
	public const float Step = 1f / 30;

	/// <summary>The fighters of character selection, in its order, by their prefab names.</summary>
	static readonly string[] Fighters = { "Jager", "Reina", "Dazbog", "Avici", "Guepardo", "Khanda", "Vulkaan", "Billu", "Flinn", "Sabya", "Tani", "Urushi", "Erica" };

	/// <summary>The AI script of each opponent prefab whose script is not named after it.</summary>
	static readonly Dictionary<string, Type> AIScripts = new Dictionary<string, Type>
	{
		{ "Jager", typeof(JagerAI) }, { "Reina", typeof(RainaAI) }, { "Guepardo", typeof(GuepadroAI) },
		{ "Vulkaan", typeof(VulkanAI) }, { "Sabya", typeof(SabhyaAI) }
	};

	/// <summary>
	/// Index in Engine.Log of the first line Show has not printed yet; each line is printed once,
	/// and it starts at zero because Reset empties the log.
	/// </summary>
	int logRead;

	/// <summary>A new run: registers the prefabs and opens the main menu.</summary>
	public Host()
	{
		// Reset clears the prefab table, so it has to run before the prefabs are registered.
		Engine.Reset();
		Engine.BuildScene = Build;
		foreach (string name in Fighters)
		{
			// Engine.Prefab creates the object outside the scene, so these scripts never run on
			// the prefab itself; every animator gets Clip as its controller.
			GameObject user = Engine.Prefab("Prefabs/Character/User/" + name, name, "Player");
			Animator animator = user.AddComponent<Animator>();
			animator.controller = Clip;
			user.AddComponent<UserAnimControl>().userAnimator = animator;
			user.AddComponent<UserHealth>();
			user.AddComponent<UserControl>();
		}
		// The AI list is the thirteen fighters plus Katya, so fourteen AI prefabs are registered.
		foreach (string name in new List<string>(Fighters) { "Katya" })
		{
			GameObject ai = Engine.Prefab("Prefabs/Character/AI/" + name, name, "Enemy");
			ai.AddComponent<Animator>().controller = Clip;
			ai.AddComponent<AIAnimControl>();
			ai.AddComponent<AIHealth>();
			Type type;
			// A name not in the table resolves to a type named after it in the scripts' assembly,
			// so "Dazbog" becomes DazbogAI.
			if (!AIScripts.TryGetValue(name, out type))
				type = typeof(JagerAI).Assembly.GetType(name + "AI");
			Component script = ai.AddComponent(type);
			// The script type is only known at run time, so these public fields are set through
			// reflection by name.
			type.GetField("canAttack").SetValue(script, true);
			type.GetField("MaxAttackDelay").SetValue(script, 2);
			type.GetField("MaxStunnedTime").SetValue(script, 3);
		}
		Application.LoadLevel("Main_Menu");
		// This frame builds the main menu through Build before any script runs, so the first Show
		// already sees that scene.
		Engine.Frame(Step);
	}

	/// <summary>The animator controller: a one-second clip for every value; 2, 3 and 4 carry their event halfway.</summary>
	static AnimationClip Clip(int value)
	{
		// Only values 2, 3 and 4 get an event, fired at 0.5 s. Any other value gets null, which
		// lets the Animator switch to the latest value at once instead of at the clip's end.
		string animationEvent = value == 2 ? "Attack_01" : value == 3 ? "Attack_02" : value == 4 ? "Power_Attack" : null;
		return new AnimationClip { length = 1, eventName = animationEvent, eventTime = 0.5f };
	}

	/// <summary>Runs one typed command and returns what the screen shows after it.</summary>
	public string Run(string line)
	{
		int comment = line.IndexOf('#');
		// Text after '#' is dropped and the rest is split on whitespace, so "click 100 200 # play"
		// gives three words.
		string[] word = (comment < 0 ? line : line.Substring(0, comment)).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0)
			return string.Empty;
		try
		{
			// The case key joins the command and its word count, so "hold 10 20 1.5" matches
			// "hold/4". A wrong number of arguments falls through to the usage text.
			switch (word[0] + "/" + word.Length)
			{
				case "click/3":
				case "hold/4":
					Engine.Touch(Number(word[1]), Number(word[2]));
					// The touch is held for the given seconds, or one step for click. One more
					// frame after the release lets the scripts see the button come up.
					Frames(word.Length == 4 ? Number(word[3]) : Step);
					Engine.Release();
					Frames(Step);
					break;
				case "key/2":
					// Enum.Parse throws ArgumentException on an unknown key name, which the second
					// catch reports.
					KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), word[1]);
					Engine.Key(key, true);
					Frames(Step);
					Engine.Key(key, false);
					Frames(Step);
					break;
				case "wait/2":
					Frames(Number(word[1]));
					break;
				case "quit/1":
					Engine.QuitRequested = true;
					// Program prints nothing for an empty result, and its loop ends once
					// QuitRequested is set.
					return string.Empty;
				default:
					return "commands: click X Y | hold X Y SECONDS | key Escape | wait SECONDS | quit\n";
			}
		}
		catch (FormatException)
		{
			return "not a number in: " + line + "\n";
		}
		catch (ArgumentException)
		{
			return "no such key in: " + line + "\n";
		}
		return Show();
	}

	static float Number(string word)
	{
		// The invariant culture makes "1.5" parse the same in every locale.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static void Frames(float seconds)
	{
		// seconds/Step is rounded with at least one frame: wait 1 runs 30 frames, and wait 0.01
		// rounds to 0 but still runs 1. The loop stops early if a script requests quit.
		for (int i = Math.Max(1, (int)Math.Round(seconds / Step)); i > 0 && !Engine.QuitRequested; i--)
			Engine.Frame(Step);
	}

	/// <summary>The scene's name, the last frame's draw list and the log lines since the last call.</summary>
	public string Show()
	{
		StringBuilder text = new StringBuilder("== " + Application.loadedLevelName + " ==\n");
		foreach (string draw in Engine.DrawList)
			text.Append("  " + draw + "\n");
		// Only level scenes place an object tagged MainCamera, so the camera line appears only
		// there.
		GameObject camera = GameObject.FindGameObjectWithTag("MainCamera");
		if (camera != null)
			text.Append("  camera at " + camera.transform.position + "\n");
		for (; logRead < Engine.Log.Count; logRead++)
			text.Append("log: " + Engine.Log[logRead] + "\n");
		if (Engine.QuitRequested)
			text.Append("(quit)\n");
		return text.ToString();
	}

	static Texture Tex(string name)
	{
		return new Texture { name = name };
	}

	static Texture[] Names(string screen)
	{
		// The textures follow the Fighters order, which is the index the Store and CharacterSelect
		// counters use.
		Texture[] names = new Texture[Fighters.Length];
		for (int i = 0; i < names.Length; i++)
			names[i] = Tex(screen + "/Names/" + Fighters[i]);
		return names;
	}

	static GameObject Place(string name, string tag, float x, float y, float z)
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	/// <summary>Builds the named scene's objects as the game's scenes hold them.</summary>
	static bool Build(string scene)
	{
		// Each known name returns true; an unknown name returns false, and Engine then logs a
		// warning that the level could not be loaded.
		if (scene == "Main_Menu")
		{
			new GameObject("PlayerData").AddComponent<PlayerData>();
			MainMenu menu = new GameObject("MainMenu").AddComponent<MainMenu>();
			menu.Menu = new GUISkin { name = "Menu" };
			foreach (string style in new[] { "Play", "Help", "Store", "Credits", "Back", "Reward" })
				menu.Menu.customStyles.Add(new GUIStyle { name = style });
			menu.background = Tex("Main Menu/Background");
			menu.TitleArt = Tex("Main Menu/TitleArt");
			menu.ClothTex = Tex("Main Menu/Cloth");
			menu.Design = Tex("Main Menu/Design");
			menu.creditsback = Tex("Main Menu/Credits");
			menu.helpback = Tex("Main Menu/Help");
			menu.popupQuit = Tex("Main Menu/PopupQuit");
		}
		else if (scene == "Help")
			new GameObject("Help").AddComponent<Help>();
		else if (scene == "Character_Selection")
		{
			new GameObject("PlayerData").AddComponent<PlayerData>();
			CharacterSelect select = new GameObject("CharacterSelect").AddComponent<CharacterSelect>();
			select.texCharSelection = Tex("Character Selection/Background");
			select.texCharName = Names("Character Selection");
			select.texHealth = Tex("Character Selection/Health");
			select.texArmor = Tex("Character Selection/Armor");
			select.texAttack = Tex("Character Selection/Attack");
			select.texLocked = Tex("Character Selection/Locked");
			select.Character = new GameObject[Fighters.Length];
			for (int i = 0; i < Fighters.Length; i++)
				select.Character[i] = new GameObject(Fighters[i]);
			select.mainCamera = new GameObject("Main Camera").AddComponent<Camera>();
		}
		else if (scene == "Level_Selection")
		{
			new GameObject("PlayerData").AddComponent<PlayerData>();
			LevelSelection levels = new GameObject("LevelSelection").AddComponent<LevelSelection>();
			levels.texLevelSelection = Tex("Level Selection/Background");
			levels.texLocked = Tex("Level Selection/Locked");
		}
		else if (scene == "Store")
		{
			new GameObject("PlayerData").AddComponent<PlayerData>();
			Store store = new GameObject("Store").AddComponent<Store>();
			store.texStore = Tex("Store/Background");
			store.texCharName = Names("Store");
			store.texHealth = Tex("Store/Health");
			store.texArmor = Tex("Store/Armor");
			store.texAttack = Tex("Store/Attack");
			store.texLocked = Tex("Store/Locked");
		}
		else if (scene == "LoadingMainMenu")
			new GameObject("Loading").AddComponent<LoadMainMenu>();
		else if (scene == "LoadingCharSelection")
			new GameObject("Loading").AddComponent<LoadCharSelection>();
		else if (scene == "LoadingStore")
			new GameObject("Loading").AddComponent<LoadStore>();
		else if (scene == "Loading")
			new GameObject("Loading").AddComponent<LoadingScript>();
		else if (scene == "Load_Level")
			new GameObject("Loading").AddComponent<Load_Level>();
		else if (scene.StartsWith("Level_0") && int.TryParse(scene.Substring(7), out int level) && level >= 1 && level <= 14 && scene == "Level_0" + level)
		{
			// Level scenes are accepted only when the name rebuilds exactly: Level_01 to Level_09
			// and Level_010 to Level_014. "Level_003" parses to 3, but "Level_03" differs, so it
			// is rejected.
			new GameObject("PlayerData").AddComponent<PlayerData>();
			// The camera starts where initialPos stands, and finalPos is the closer point used for
			// power attacks.
			GameObject camera = Place("Main Camera", "MainCamera", 0, 2, -8);
			camera.AddComponent<Camera>();
			camera.AddComponent<CameraShake>();
			CameraMovement movement = camera.AddComponent<CameraMovement>();
			movement.initialPos = Place("Camera Initial", "Untagged", 0, 2, -8).transform;
			movement.finalPos = Place("Camera Power Attack", "Untagged", 0, 1.5f, -4).transform;
			// camInitialPos points at the same Transform as initialPos.
			movement.camInitialPos = movement.initialPos;
			Place("FightCenter", "FightCenter", 0, 1, 0);
			new GameObject("CharacterLoader").AddComponent<CharacterLoader>();
			new GameObject("StartTimer").AddComponent<StartTimer>();
			new GameObject("Pause").AddComponent<Pause>();
			new GameObject("UserMana").AddComponent<UserMana>();
			new GameObject("AIMana").AddComponent<AIMana>();
			GameObject share = new GameObject("Menu");
			share.AddComponent<Share>();
			// PlayerWin gets the Share object's GameObject as its menuobj.
			new GameObject("PlayerWin").AddComponent<PlayerWin>().menuobj = share;
			new GameObject("PlayerDead").AddComponent<PlayerDead>();
		}
		else
			return false;
		return true;
	}
}
