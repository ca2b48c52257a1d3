/*
 * Sets profile values, lets a frame run the pending save, changes the coins without saving, then
 * starts a new run and checks that each saved value comes back and the unsaved 1 does not.
 */
using Xunit;

/// <summary>The profile: saved through PlayerPrefs to its file, read by the next run.</summary>
public class ProfileTests : GameRun
{
	[Fact]
	public void ASavedProfileIsReadByTheNextRunAndAnUnsavedChangeIsNot()
	{
		PlayerData.playerCoins = 1234;
		PlayerData.playerWhiteGem = 2;
		PlayerData.playerYellowGem = 4;
		PlayerData.playerLevel = 5;
		PlayerData.playerCharacterErica = 1;
		PlayerData.attackErica = 90;
		PlayerData.levelAttackErica = 2;
		PlayerData.saveData = true;
		Do("wait 0.1");
		// Running a frame clears saveData.
		Assert.False(PlayerData.saveData);
		PlayerData.playerCoins = 1;
		NewRun();
		Assert.Equal(1234, PlayerData.playerCoins);
		Assert.Equal(2, PlayerData.playerWhiteGem);
		Assert.Equal(4, PlayerData.playerYellowGem);
		Assert.Equal(5, PlayerData.playerLevel);
		Assert.Equal(1, PlayerData.playerCharacterErica);
		Assert.Equal(0, PlayerData.playerCharacterReina);
		// Jager reads 1 and Reina 0, though neither was set here.
		Assert.Equal(1, PlayerData.playerCharacterJager);
		Assert.Equal(90, PlayerData.attackErica);
		Assert.Equal(2, PlayerData.levelAttackErica);
	}
}
