/*
 * Plays bouts to their end through the host and checks both outcomes: victory with its reward
 * screen, coins, gems, opened level and save, and defeat with its skip button, countdown and
 * coins. WinBout is the shared route from a started fight to the reward screen, and each test
 * begins from the main menu through EnterFight. Values checked after NewRun are the ones a fresh
 * run reads back from the test's profile file.
 */
using UnityEngine;
using Xunit;

/// <summary>The end of a bout: victory with its rewards, defeat with its countdown.</summary>
public class BoutEndTests : GameRun
{
	/// <summary>
	/// Blocks the opponent's first burst so that it is stunned, brings it near its end and lands the
	/// last blow; returns when the reward screen shows.
	/// </summary>
	void WinBout(bool powerAttack)
	{
		Do("hold 260 850 2.5");
		AIHealth opponent = Get<AIHealth>();
		// One blow must finish the opponent: a plain attack takes 10 (250 to 240 in FightTests)
		// and a landed power attack takes 50 (250 to 200).
		opponent.curHealth = powerAttack ? 50 : 10;
		// 100 is the mana a power attack needs, since 95 does nothing in FightTests; the plain
		// case starts at 0.
		UserMana.mana = powerAttack ? 100 : 0;
		Do(powerAttack ? PowerAttack : Attack1);
		Until(() => opponent.isDead, 3);
		Do("wait 0.5");
		// One AIDead coroutine is running after the death, and by the time the reward screen
		// shows, no waitTime coroutine is left.
		Assert.Equal(1, Running("AIDead"));
		Until(() => PlayerWin.drawRewardScreen, 10);
		Assert.Equal(0, Running("waitTime"));
	}

	[Fact]
	public void AWonBoutPaysItsCoinsOpensTheNextLevelAndSaves()
	{
		EnterFight(0, 1);
		WinBout(false);
		// 750 is a base of 500 for level 1 plus 250 for ending at full health, as the theory below
		// pins down (hurt gives 500, power attack at full health gives 1000).
		Assert.Contains("label \"x 750\"", Do("wait 0.1"));
		// The tap at (400, 985) is what puts the feed-post line in the log; the 4.5 s wait lets it
		// run before the check.
		Do("click 400 985", "wait 4.5");
		Assert.Contains("FB: feed post", string.Join("\n", Engine.Log));
		Do(Continue);
		// Once Continue is tapped, the 750 is paid and the level 1 win opens level 2.
		Assert.Equal(750, PlayerData.playerCoins);
		Assert.Equal(2, PlayerData.playerLevel);
		Do("wait 1.2");
		Assert.Equal("Level_Selection", Scene);
		Assert.Equal(2, Get<LevelSelection>().levelCrossed);
		// The fresh run still has 750 coins and level 2, so the win reached the profile file.
		NewRun();
		Assert.Equal(750, PlayerData.playerCoins);
		Assert.Equal(2, PlayerData.playerLevel);
	}

	[Theory]
	[InlineData(true, false, 1000)]
	[InlineData(false, true, 500)]
	public void TheBoutsCoinsAdd250AtFullHealthAnd250AfterAPowerAttack(bool powerAttack, bool hurt, int coins)
	{
		EnterFight(0, 1);
		if(hurt)
			Get<UserHealth>().AdjustCurrentHealth(-10);
		WinBout(powerAttack);
		Do(Continue);
		Assert.Equal(coins, PlayerData.playerCoins);
		// counterPowerAttack counts the power attacks used; the plain case leaves it at 0.
		Assert.Equal(powerAttack ? 1 : 0, UserControl.counterPowerAttack);
	}

	[Theory]
	[InlineData(6, 2500, "White", 1, 0)]
	[InlineData(11, 5000, "Blue", 0, 1)]
	public void EachLevelBandShowsAndPaysItsGemAndAReplayNeverLowersTheOpenLevel(int level, int coins, string gem, int white, int blue)
	{
		// Level 12 is already open, so winning level 6 or 11 must leave it at 12.
		PlayerData.playerLevel = 12;
		EnterFight(0, level);
		WinBout(false);
		// Levels 6 and 11 fall in different bands, paying 2500 and a white gem or 5000 and a blue
		// gem; the gem texture's rect starts at x 1247.
		Assert.Contains("texture UI Elements/Level/Victory/" + gem + " (1247", Do("wait 0.1"));
		Do(Continue);
		Assert.Equal(coins, PlayerData.playerCoins);
		Assert.Equal(white, PlayerData.playerWhiteGem);
		Assert.Equal(blue, PlayerData.playerBlueGem);
		Assert.Equal(12, PlayerData.playerLevel);
	}

	[Fact]
	public void DefeatSkipContinueKeepsThe50CoinsAfterTheNextScenesLoad()
	{
		PlayerData.playerCoins = 100;
		// A pending save across the scene change: the skip's 100 + 50 = 150 must last through
		// Character_Selection and into a fresh run.
		PlayerData.saveData = true;
		EnterFight(0, 1);
		Get<UserHealth>().curHealth = 0;
		Until(() => UserControl.drawDeadScreen, 3);
		Assert.False(PlayerDead.drawDefeatScreen);
		// Tapping (280, 980) on the dead screen goes straight to the defeat screen and pays its 50
		// coins.
		Do("click 280 980");
		Assert.True(PlayerDead.drawDefeatScreen);
		Assert.Equal(150, PlayerData.playerCoins);
		Do(Continue, "wait 0.1");
		Assert.Equal("Character_Selection", Scene);
		Assert.Equal(150, PlayerData.playerCoins);
		Assert.Equal(1, Time.timeScale);
		NewRun();
		Assert.Equal(150, PlayerData.playerCoins);
	}

	[Fact]
	public void TheCountdownEndsOnTheDefeatScreenWhichGrantsItsCoinsOnce()
	{
		EnterFight(0, 1);
		Get<UserHealth>().curHealth = 0;
		Until(() => UserControl.drawDeadScreen, 3);
		Assert.Equal(1, Running("PlayerDeadScreen"));
		// The defeat screen is still hidden after 14.5 s of countdown and shows by 15.5 s,
		// freezing time at scale 0.
		Do("wait 14.5");
		Assert.False(PlayerDead.drawDefeatScreen);
		Do("wait 1");
		Assert.True(PlayerDead.drawDefeatScreen);
		Assert.Equal(0, Time.timeScale);
		// After another second on the defeat screen the coins are still 50, so they are granted
		// once.
		Do("wait 1");
		Assert.Equal(50, PlayerData.playerCoins);
	}
}
