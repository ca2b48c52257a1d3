using UnityEngine;
using Xunit;

/// <summary>The fight: the fighters, attacks, blocks, stuns, bars, camera and pause.</summary>
public class FightTests : GameRun
{
	[Fact]
	public void ReadyFightThenAnAttackLandsAndFillsMana()
	{
		Do(Play, "wait 0.1", Choose, "wait 0.1", "click 430 270", "wait 0.1");
		Assert.Equal("Level_01", Scene);
		Assert.Contains("StartTimer/Ready", Do("wait 1"));
		Assert.Contains("StartTimer/Fight", Do("wait 2"));
		Assert.False(StartTimer.fightStart);
		Until(() => StartTimer.fightStart, 1.5f);

		AIHealth opponent = GameObject.FindGameObjectWithTag("Enemy").GetComponent<AIHealth>();
		Assert.Equal("Jager(Clone)", opponent.gameObject.name);
		Assert.Equal(250, opponent.curHealth);
		Do(Attack1, "wait 1");
		Assert.Equal(240, opponent.curHealth);
		Assert.Equal(5, UserMana.mana);
		Assert.Empty(Engine.Log.FindAll(line => line.Contains("Exception")));
	}
}
