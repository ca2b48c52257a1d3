/*
 * Drives the game through GameRun's Do command strings, then checks the Scene name and the static
 * PlayerData fields. Each test first sets coins or gems directly, then opens the store and reads
 * prices, stats and gem counts.
 */
using Xunit;

/// <summary>The store: buying fighters with coins and raising stats with gems.</summary>
public class StoreTests : GameRun
{
	/// <summary>
	/// Buy reuses the Choose command, while the three raises are clicks at fixed screen
	/// coordinates.
	/// </summary>
	const string Buy = Choose, RaiseHealth = "click 1680 140", RaiseAttack = "click 1750 470", RaiseDefense = "click 1680 800";

	[Fact]
	public void BuyingReinaTakesHerPriceAndCharacterSelectionThenPlaysHer()
	{
		PlayerData.playerCoins = 12000;
		Do(MenuStore, "wait 0.1");
		Assert.Equal("Store", Scene);
		// Right moves to the next fighter, whose price label reads x 10000.
		Assert.Contains("label \"x 10000\"", Do(Right));
		Do(Buy);
		// 12000 coins minus the 10000 price leaves 2000.
		Assert.Equal(2000, PlayerData.playerCoins);
		Assert.Equal(1, PlayerData.playerCharacterReina);
		Do(Back, "wait 0.1");
		Assert.Equal("Main_Menu", Scene);
		Do(Play, "wait 0.1", Right, Choose);
		Assert.Equal("Loading", Scene);
		// NewRun starts over, and the purchase must survive it.
		NewRun();
		Assert.Equal(2000, PlayerData.playerCoins);
		Assert.Equal(1, PlayerData.playerCharacterReina);
	}

	[Fact]
	public void WithTooFewCoinsALockedFighterStaysLocked()
	{
		PlayerData.playerCoins = 9999;
		Do(MenuStore, "wait 0.1", Right, Buy);
		Assert.Equal(9999, PlayerData.playerCoins);
		Assert.Equal(0, PlayerData.playerCharacterReina);
		// A refused purchase must also leave saveData unset.
		Assert.False(PlayerData.saveData);
	}

	[Fact]
	public void AnUpgradeTakesItsGemAndLengthensTheBarElsewhereToo()
	{
		PlayerData.playerWhiteGem = 1;
		PlayerData.playerBlueGem = 1;
		Do(MenuStore, "wait 0.1", RaiseHealth, RaiseAttack);
		// Health goes from 250 to 350 on the white gem.
		Assert.Equal(350, PlayerData.healthJager);
		Assert.Equal(1, PlayerData.levelHealthJager);
		Assert.Equal(50, PlayerData.attackJager);
		Assert.Equal(1, PlayerData.levelAttackJager);
		Assert.Equal(0, PlayerData.playerWhiteGem);
		Assert.Equal(0, PlayerData.playerBlueGem);
		Do("key Escape", "wait 0.1", Play);
		Assert.Contains("texture Character Selection/Health (1574, 123, -93x30)", Do("wait 0.1"));
	}

	[Fact]
	public void WithoutItsGemAnUpgradeChangesNothing()
	{
		PlayerData.playerBlueGem = 1;
		// Only a blue gem is held, and neither health nor defense spends it.
		Do(MenuStore, "wait 0.1", RaiseHealth, RaiseDefense);
		Assert.Equal(250, PlayerData.healthJager);
		Assert.Equal(25, PlayerData.defenseJager);
		Assert.Equal(0, PlayerData.levelHealthJager);
		Assert.Equal(1, PlayerData.playerBlueGem);
	}

	[Fact]
	public void TheStoreOpenedFromCharacterSelectionReturnsThere()
	{
		Do(Play, "wait 0.1", "click 250 500", "wait 0.1");
		Assert.Equal("Store", Scene);
		Do(Back, "wait 0.1");
		Assert.Equal("Character_Selection", Scene);
	}
}
