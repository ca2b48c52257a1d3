/*
 * Drives a character's animation by writing one fixed integer code per named action into the
 * Animator's "AnimPara" integer parameter. Callers pick a state by calling the matching method,
 * and each call overwrites the code set by the one before.
 */
using UnityEngine;

public class UserAnimControl : MonoBehaviour {
	/// <summary>
	/// Must be assigned before any method runs, since every method dereferences it without a check.
	/// </summary>
	public Animator userAnimator;

	public UserAnimControl(){
	}

	private void Awake () {
	}

	void Update () {
	}

	//Animation-control functions
	//Intro
	public void IntroAnim(){
		// Codes are matched only by number, so changing one here means changing it wherever the
		// Animator reads AnimPara.
		userAnimator.SetInteger ("AnimPara", 0);
	}
	//--- Body Movement
	//Idle
	public void IdleAnim(){
		userAnimator.SetInteger("AnimPara", 1);
	}
	//Attack_01
	public void Attack_01Anim(){
		userAnimator.SetInteger ("AnimPara", 2);
	}
	//Attack_02
	public void Attack_02Anim(){
		userAnimator.SetInteger ("AnimPara", 3);
	}
	//Power Attack
	public void Power_AttackAnim(){
		userAnimator.SetInteger ("AnimPara", 4);
	}
	//Block_Full
	public void Block_FullAnim(){
		userAnimator.SetInteger ("AnimPara", 5);
	}
	//Block_Init
	public void Block_InitAnim(){
		userAnimator.SetInteger ("AnimPara", 6);
	}
	//Block_Hold
	public void Block_HoldAnim(){
		userAnimator.SetInteger ("AnimPara", 7);
	}
	public void Block_HitAnim(){
		// Block hit uses 19, so codes do not follow method order.
		userAnimator.SetInteger ("AnimPara", 19);
	}
	//Block_Release
	public void Block_ReleaseAnim(){
		userAnimator.SetInteger ("AnimPara", 8);
	}
	//Hit_1
	public void Hit_1Anim(){
		userAnimator.SetInteger ("AnimPara", 9);
	}
	//Hit_2
	public void Hit_2Anim(){
		userAnimator.SetInteger ("AnimPara", 10);
	}
	//Hit_3
	public void Hit_3Anim(){
		userAnimator.SetInteger ("AnimPara", 11);
	}

	public void Double_HitAnim(){
		// Double hit takes 20, outside the 9 to 11 used by single hits.
		userAnimator.SetInteger ("AnimPara", 20);
	}

	//Die_Init
	public void Die_InitAnim(){
		userAnimator.SetInteger ("AnimPara", 13);
	}
	//Die_Sit
	public void Die_SitAnim(){
		userAnimator.SetInteger ("AnimPara", 14);
	}
	//Die_Dead
	public void Die_DeadAnim(){
		userAnimator.SetInteger ("AnimPara", 15);
	}
	//Die_Revive
	public void Die_ReviveAnim(){
		userAnimator.SetInteger ("AnimPara", 16);
	}
	//Victory
	public void VictoryAnim(){
		userAnimator.SetInteger ("AnimPara", 18);
	}
}
