/*
 * Spawns the player's character and the AI opponent when the scene wakes. Awake picks a user
 * prefab from the static selection index CharacterSelect.count and an AI prefab from the exact
 * name of the loaded scene. It instantiates both from Resources, then sets the time scale back to
 * normal speed.
 */
using UnityEngine;

public class CharacterLoader : MonoBehaviour 
{
	/// <summary>
	/// Clones created in Awake; each stays null when its selection matches no branch below.
	/// </summary>
	private GameObject objUserCharacter,objAICharacter;
	/// <summary>
	/// Public, yet Awake overwrites it with CharacterSelect.count, so a value set in the Inspector
	/// has no effect.
	/// </summary>
	public int characterNumber;
	private UserHealth objUserhealth=null;

	void Awake()
	{	
		// Read once in Awake, so the selection must be stored before this scene loads.
		characterNumber = CharacterSelect.count;
		// Indices 0 to 12 map to thirteen prefabs under the Prefabs/Character/User path of a
		// Resources folder; any other index spawns no user character.
		if (characterNumber==0) 
		{
			// Instantiate returns Object, hence the cast to GameObject.
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Jager"));
		}
		else if(characterNumber == 1)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Reina"));		}
		else if(characterNumber == 2)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Dazbog"));
		}
		else if(characterNumber == 3)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Avici"));
		}
		else if(characterNumber == 4)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Guepardo"));
		}
		else if(characterNumber == 5)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Khanda"));
		}
		else if(characterNumber == 6)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Vulkaan"));
		}
		else if(characterNumber == 7)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Billu"));
		}
		else if(characterNumber == 8)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Flinn"));
		}
		else if(characterNumber == 9)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Sabya"));
		}
		else if(characterNumber == 10)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Tani"));
		}
		else if(characterNumber == 11)
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Urushi"));
		}
		else if (characterNumber==12) 
		{
			objUserCharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/User/Erica"));
		}

		// The opponent depends only on the scene name, not on the player's pick; for example, in
		// scene "Level_05" the AI is Guepardo whichever character the player chose. Names past
		// nine are matched literally as "Level_010" to "Level_014", and an unmatched name spawns
		// no AI.
		if (Application.loadedLevelName=="Level_01") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Jager"));
		}

		else if(Application.loadedLevelName=="Level_02") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Reina"));
		}

		else if(Application.loadedLevelName=="Level_03") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Dazbog"));
		}

		else if(Application.loadedLevelName=="Level_04") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Avici"));
		}

		else if(Application.loadedLevelName=="Level_05") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Guepardo"));
		}

		else if(Application.loadedLevelName=="Level_06") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Khanda"));
		}

		else if(Application.loadedLevelName=="Level_07") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Vulkaan"));
		}

		else if(Application.loadedLevelName=="Level_08") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Billu"));
		}

		else if(Application.loadedLevelName=="Level_09") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Flinn"));
		}

		else if(Application.loadedLevelName=="Level_010") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Sabya"));
		}

		else if(Application.loadedLevelName=="Level_011") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Tani"));
		}

		else if(Application.loadedLevelName=="Level_012") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Urushi"));
		}

		else if(Application.loadedLevelName=="Level_013") 
		{
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Erica"));
		}

		else if(Application.loadedLevelName=="Level_014") 
		{
			// Katya exists only as an AI prefab, with no user branch above.
			objAICharacter=(GameObject)Instantiate(Resources.Load("Prefabs/Character/AI/Katya"));
		}

		// Restores normal speed so the match runs even if an earlier scene left time paused or
		// slowed.
		Time.timeScale = 1.0f;
	}

	void Update () 
	{

	}
}
