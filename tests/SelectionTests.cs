/*
 * Walks the character and level selection scenes: arrow wrapping over the fighters, the lock on
 * unowned fighters, which level buttons are locked for a saved level, the store link, the loader
 * scene in front of a fight, and the back button to character selection.
 */
using UnityEngine;
using Xunit;

/// <summary>Character selection, level selection and the level loader.</summary>
public class SelectionTests : GameRun
{
	[Fact]
	public void ArrowsWrapAtBothEndsAndPlayOpensLevelSelection()
	{
		Do(Play, "wait 0.1");
		// Left from fighter 0 wraps to 12, the last of 13, and shows only that one; Right then
		// wraps back to 0.
		Assert.Contains("Character Selection/Names/Erica ", Do(Left));
		Assert.Equal(12, CharacterSelect.count);
		Assert.True(Get<CharacterSelect>().Character[12].activeSelf);
		Assert.False(Get<CharacterSelect>().Character[0].activeSelf);
		Do(Right);
		Assert.Equal(0, CharacterSelect.count);
		Do(Choose);
		// Choose passes through Loading, and Level_Selection appears a frame later.
		Assert.Equal("Loading", Scene);
		Do("wait 0.1");
		Assert.Equal("Level_Selection", Scene);
	}

	[Fact]
	public void ALockedFighterShowsTheLockUntilItsFlagIsSetAndEscapeGoesBack()
	{
		Do(Play, "wait 0.1");
		// Reina, one right tap away, shows the lock and Choose stays put; setting her flag removes
		// the lock on the next frame.
		Assert.Contains("texture Character Selection/Locked", Do(Right, Choose));
		Assert.Equal("Character_Selection", Scene);
		PlayerData.playerCharacterReina = 1;
		Assert.DoesNotContain("Locked", Do("wait 0.1"));
		Do("key Escape");
		Assert.Equal("LoadingMainMenu", Scene);
	}

	[Fact]
	public void LevelsOpenUpToTheSavedLevelAndALevelLoadsItsFight()
	{
		PlayerData.playerLevel = 3;
		Do(Play, "wait 0.1", Choose, "wait 0.1");
		string shown = Do("wait 0.1");
		// With level 3 saved, 11 level buttons are drawn locked; a split gives one more piece than
		// there are matches, hence the -1.
		Assert.Equal(11, shown.Split("texture Level Selection/Locked").Length - 1);
		// (1200, 270) is level 4 in EnterFight's layout (1920 / 1.75 + 100 = 1197), which does
		// nothing while locked.
		Do("click 1200 270");
		Assert.Equal("Level_Selection", Scene);
		// (1480, 800) opens a Play Store link, logged by OpenURL.
		Do("click 1480 800");
		Assert.Contains("OpenURL https://play.google.com/", string.Join("\n", Engine.Log));
		// (940, 270) is level 3 (1920 / 2.29 + 100 = 938); it goes through Load_Level to Level_03
		// against Dazbog.
		Assert.Contains("texture UI Elements/Loading/Loading", Do("click 940 270"));
		Assert.Equal("Load_Level", Scene);
		Do("wait 0.1");
		Assert.Equal("Level_03", Scene);
		Assert.Equal("Dazbog(Clone)", GameObject.FindGameObjectWithTag("Enemy").name);
	}

	[Fact]
	public void Level14OpensLevel_014AgainstKatya()
	{
		PlayerData.playerLevel = 14;
		// EnterFight taps (1197, 785): column index 13 % 5 = 3 gives 1920 / 1.75 + 100, and row
		// index 13 / 5 = 2 gives 1080 / 1.575 + 100.
		EnterFight(0, 14);
		Assert.Equal("Level_014", Scene);
		Assert.Equal(650, GameObject.FindGameObjectWithTag("Enemy").GetComponent<AIHealth>().maxHealth);
		Assert.Equal("Katya(Clone)", GameObject.FindGameObjectWithTag("Enemy").name);
	}

	[Fact]
	public void BackFromLevelSelectionReturnsToCharacterSelection()
	{
		// (960, 1000) is the back button on level selection, and levelNumber reads 0 afterwards.
		Do(Play, "wait 0.1", Choose, "wait 0.1", "click 960 1000", "wait 0.1");
		Assert.Equal("Character_Selection", Scene);
		Assert.Equal(0, LevelSelection.levelNumber);
	}
}
