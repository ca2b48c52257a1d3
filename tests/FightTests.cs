/*
 * Drives fights through the host and checks the combat rules: the Ready and Fight start, which
 * clone each fighter is and its health, damage and mana gains, blocks that stun, the bounds on
 * health and mana, the camera's shake and power-attack moves, and pause with its exits. Most tests
 * enter through EnterFight, which taps a level's button worked out from its number and waits for
 * StartTimer.fightStart. Scene values are read from the first matching component through Get.
 */
using UnityEngine;
using Xunit;

/// <summary>The fight: the fighters, attacks, blocks, stuns, bars, camera and pause.</summary>
public class FightTests : GameRun
{
	[Fact]
	public void ReadyFightThenAnAttackLandsAndFillsMana()
	{
		// The full route by hand: (430, 270) taps level 1, close to EnterFight's (412, 254), which
		// comes from 1920 / 6.15 + 100 and 1080 / 7 + 100.
		Do(Play, "wait 0.1", Choose, "wait 0.1", "click 430 270", "wait 0.1");
		Assert.Equal("Level_01", Scene);
		Assert.Contains("StartTimer/Ready", Do("wait 1"));
		Assert.Contains("StartTimer/Fight", Do("wait 2"));
		// Fight has shown by 3.1 s but fightStart is not yet set; it must follow within 1.5 s.
		Assert.False(StartTimer.fightStart);
		Until(() => StartTimer.fightStart, 1.5f);

		AIHealth opponent = GameObject.FindGameObjectWithTag("Enemy").GetComponent<AIHealth>();
		Assert.Equal("Jager(Clone)", opponent.gameObject.name);
		Assert.Equal(250, opponent.curHealth);
		// One plain attack takes 10 of the 250 and earns 5 mana.
		Do(Attack1, "wait 1");
		Assert.Equal(240, opponent.curHealth);
		Assert.Equal(5, UserMana.mana);
	}

	[Fact]
	public void SabyaFightsWithHerOwnHealth()
	{
		PlayerData.playerCharacterSabhya = 1;
		// Nine right taps reach Sabya, who fights with 600 health once her flag is set.
		EnterFight(9, 1);
		UserHealth player = GameObject.FindGameObjectWithTag("Player").GetComponent<UserHealth>();
		Assert.Equal("Sabya(Clone)", player.gameObject.name);
		Assert.Equal(600, player.maxHealth);
		Assert.Equal(600, player.curHealth);
		Assert.False(Get<UserControl>().isDead);
	}

	[Fact]
	public void TanisBarStartsFrom750()
	{
		// Opens level 11 before its button is tapped.
		PlayerData.playerLevel = 11;
		EnterFight(0, 11);
		AIHealth opponent = GameObject.FindGameObjectWithTag("Enemy").GetComponent<AIHealth>();
		Assert.Equal("Tani(Clone)", opponent.gameObject.name);
		Assert.Equal(750, opponent.maxHealth);
		Assert.Equal(750, opponent.curHealth);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void ABurstThatHitsTheBlockStunsTheOpponentAndOneThatLandsDoesNot(bool block)
	{
		EnterFight(0, 1);
		// Holding (260, 850) for 2.5 s blocks the opponent's first burst; the same 2.5 s without
		// holding lets it land.
		Do(block ? "hold 260 850 2.5" : "wait 2.5");
		Assert.Equal(block, Get<JagerAI>().isStunned);
		Assert.Equal(block, Get<UserHealth>().curHealth == 250);
		// A blocked burst leaves health at 250 and gives 10 mana; a landed one gives no mana.
		Assert.Equal(block ? 10 : 0, UserMana.mana);
	}

	[Fact]
	public void HealthAndManaStayWithinTheirBounds()
	{
		EnterFight(0, 1);
		UserHealth player = Get<UserHealth>();
		AIHealth opponent = Get<AIHealth>();
		// Health clamps at once: +500 stops at the 250 maximum and -1000 stops at 0.
		player.AdjustCurrentHealth(500);
		Assert.Equal(250, player.curHealth);
		opponent.AdjustCurrentHealth(-1000);
		Assert.Equal(0, opponent.curHealth);
		// Mana over 100 is pulled back after a frame runs, hence the 0.1 s wait before the check.
		UserMana.mana = 120;
		AIMana.mana = 130;
		Do("wait 0.1");
		Assert.Equal(100, UserMana.mana);
		Assert.Equal(100, AIMana.mana);
	}

	[Fact]
	public void ALandedBlowShakesTheCameraAndLeavesItWhereItStood()
	{
		EnterFight(0, 1);
		Transform camera = GameObject.FindGameObjectWithTag("MainCamera").transform;
		Vector3 rest = camera.position;
		// The opponent's first landed blow moves the camera within a second; once shakeTime runs
		// out, the camera is back at rest, compared as text rounded to two decimals.
		Until(() => camera.position.x != rest.x, 1);
		Until(() => Get<CameraShake>().shakeTime <= 0, 1);
		Assert.Equal(rest.ToString(), camera.position.ToString());
	}

	[Fact]
	public void ThePowerAttackNeedsFullManaTakes50AndMovesTheCameraInAndOut()
	{
		EnterFight(0, 1);
		AIHealth opponent = Get<AIHealth>();
		CameraMovement camera = Get<CameraMovement>();
		Vector3 rest = camera.transform.position;
		// At 95 mana the power attack does nothing.
		UserMana.mana = 95;
		Do(PowerAttack, "wait 1");
		Assert.Equal(250, opponent.curHealth);

		UserMana.mana = 100;
		Do(PowerAttack);
		// With full mana the first tap slows time to 0.3 and starts camera phase 1, which moves
		// the camera; the second tap starts one AttackFinish coroutine.
		Assert.Equal(0.3f, Time.timeScale);
		Assert.Equal(1, camera.cameraPhase);
		Assert.NotEqual(rest.ToString(), camera.transform.position.ToString());
		Do(PowerAttack);
		Assert.Equal(1, Running("AttackFinish"));
		Until(() => opponent.curHealth < 250, 3);
		// The hit takes 50 and empties the mana; back at phase 0, time runs at 1 and the camera is
		// at rest, and a further second brings no second hit.
		Assert.Equal(200, opponent.curHealth);
		Assert.Equal(0, UserMana.mana);
		Until(() => camera.cameraPhase == 0, 5);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(rest.ToString(), camera.transform.position.ToString());
		Do("wait 1");
		Assert.Equal(200, opponent.curHealth);
	}

	[Fact]
	public void PauseStopsTheFightAndResumeRestoresTheTimeScale()
	{
		EnterFight(0, 1);
		// Escape pauses at time scale 0, so 3 s of waiting leaves health unchanged.
		Do("key Escape");
		Assert.True(Pause.gamePaused);
		Assert.Equal(0, Time.timeScale);
		float health = Get<UserHealth>().curHealth;
		Do("wait 3");
		Assert.Equal(health, Get<UserHealth>().curHealth);
		// (1520, 340) resumes the fight and (1000, 90) pauses it again.
		Do("click 1520 340");
		Assert.False(Pause.gamePaused);
		Assert.Equal(1, Time.timeScale);
		Do("click 1000 90");
		Assert.True(Pause.gamePaused);
	}

	[Theory]
	[InlineData(470, "Load_Level")]
	[InlineData(620, "LoadingCharSelection")]
	[InlineData(760, "Main_Menu")]
	public void PauseButtonsLeaveTheFightAtNormalSpeedWithManaEmptied(int y, string scene)
	{
		EnterFight(0, 1);
		UserMana.mana = 40;
		// From the pause menu, the buttons at x 1520 with y 470, 620 and 760 lead to the three
		// scenes; each restores time scale 1, clears the pause and empties the 40 mana.
		Do("key Escape", "click 1520 " + y);
		Assert.Equal(scene, Scene);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Pause.gamePaused);
		Assert.Equal(0, UserMana.mana);
	}
}
