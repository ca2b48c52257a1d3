/*
 * Drives one opponent's fight behaviour from Update once the fight starts. Coroutines toggle
 * canAttack, canBlock and isStunned with timed waits. Each finished attack bumps counter. When it
 * reaches MaxNumberofHits, Stunned() checks blockCounter, the number of hits the player blocked:
 * stun the opponent for MaxStunnedTime, or open a one-second block window followed by
 * MaxAttackDelay. Attack_01, Attack_02 and Power_Attack apply damage, mana and animations to the
 * player. The static fields are shared by every instance, and gameWin is read by the pause menu.
 */
using UnityEngine;
using System.Collections;

public class VulkanAI : MonoBehaviour 
{
	
	//Declarations
	private AIAnimControl objAIAnimControl;
	private AIHealth objAIHealth;
	private UserControl objUser;
	private UserHealth objUserHealth;
	private UserAnimControl objUserAnimControl;
	private CameraShake objCamera;
	public static Color colorSwordTrail;

	public bool enemyBlock = false;
	public bool enemyHit = false;
	public bool enemyAttack = false;
	public bool canBlock = false;
	public bool canAttack = false;
	public bool isStunned = false;
	public bool isAttacking = false;
	public bool isBlocking = false;
	public bool isBlockHit = false;
	public bool isPowerHit = false;
	public int MaxAttackDelay;
	public int MaxStunnedTime;
	public static int MaxNumberofHits = 0; //Number of Hits before AI gets stunned
	public int attackType;
	public static int counter = 0;
	public static int blockCounter = 0;
	public static bool drawWinScreen = false;
	public static bool gameWin = false;
	
	//Sets Initial Values
	void Start () 
	{

		//Get Components
		objAIAnimControl = gameObject.GetComponent<AIAnimControl>();
		objAIHealth = gameObject.GetComponent<AIHealth>();
		objUser = GameObject.FindGameObjectWithTag("Player").GetComponent<UserControl>();
		objUserHealth = GameObject.FindGameObjectWithTag("Player").GetComponent<UserHealth>();
		objUserAnimControl = GameObject.FindGameObjectWithTag("Player").GetComponent<UserAnimControl>();
		objCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraShake>();		

		// Statics persist between scenes, so they are reset on each fight start.
		drawWinScreen = false;	
		MaxNumberofHits = 3;
		counter = 0;
		blockCounter = 0;
	}

	//Timers
	IEnumerator AttackTimer()
	{

		// StartCoroutine runs this up to the first yield at once, so canAttack is already false on
		// the next frame and Attack is not repeated every frame during the one-second wait.
		if(isStunned == false && UserControl.isPowerAttack == false)
		{
			canAttack = false;
			yield return new WaitForSeconds(1); // This specifies the duration to the next attack
			canAttack = true;
			counter++;
		}


	}

	IEnumerator StunnedTimer()
	{

		isBlocking = false;
		isBlockHit = false;
		canAttack = false;
		isStunned = true;

		yield return new WaitForSeconds(MaxStunnedTime);

		canAttack = true;
		isBlocking = true;
		isStunned = false;
		counter = 0;
		blockCounter = 0;
	}

	/// <summary>
	/// Zeroes both counters. It then allows blocking for one second and waits MaxAttackDelay more
	/// seconds before attacking again.
	/// </summary>
	IEnumerator DelayBetweenAttacks()
	{

		if(isStunned == false && UserControl.isPowerAttack == false)
		{	
			counter = 0;
			blockCounter = 0;
			canAttack = false;
			canBlock = true;
			yield return new WaitForSeconds(1);
			canBlock = false;
			yield return new WaitForSeconds(MaxAttackDelay);
			canAttack = true;
		}

	}

	/// <summary>
	/// Clears the player's block-hit flag after a sixteenth of the player's current layer-0 state
	/// length. A 1.6 s state gives 0.1 s.
	/// </summary>
	IEnumerator IsBlockHitAnim()
	{
		
		//Wait for Animation to Complete
		yield return new WaitForSeconds(objUserAnimControl.userAnimator.GetCurrentAnimatorStateInfo(0).length / 16f);

		objUser.isBlockHit = false;
	}

	IEnumerator BlockTimer()
	{		
		yield return new WaitForSeconds(1);

		isBlocking = false;
	}

	IEnumerator AIDead()
	{
		objAIAnimControl.Die();

		yield return new WaitForSeconds(1);

		objUserAnimControl.VictoryAnim();

		drawWinScreen = true;
	}

	void Update () 
	{
		//If Character is not dead and Opponent is not dead start combat
		if (StartTimer.fightStart == true) 
		{
			// Combat runs only while both fighters are alive. Branch order decides priority: power
			// hit, reaction to the player's attack, then attack, stun or idle.
			if (objAIHealth.isDead == false && objUserHealth.curHealth > 0) 
			{
				if (isPowerHit == true) 
				{
					objAIAnimControl.Double_HitAnim();
				} 
				else if (objUser.isAttacking == true && canAttack == false) 
				{
					if (isStunned == false) 
					{
						if (objUser.AttackType == 0) 
						{
							if (canBlock == true) 
							{
								Block ();
							}

						} 
						else 
						{
							Idle ();
						}
					}

				}
				else if(canAttack == true && UserControl.isPowerAttack == true)
				{
					Idle();
				}
				else if(canAttack == true && counter < MaxNumberofHits && isStunned == false)
				{
					Attack();
				}
				else if(canAttack == true && counter >= MaxNumberofHits)
				{
					Stunned();
				}
				else if(isStunned == true)
				{
					objAIAnimControl.StunnedAnim();
				}
				else 
				{
					Idle ();
				}

				gameWin = false;

			}
			else if (objAIHealth.isDead == true && objUserHealth.curHealth > 0) 
			{
				// gameWin starts AIDead only once. Die is still replayed on every later frame.
				if (gameWin == false)
					StartCoroutine (AIDead ());
				gameWin = true;
				objAIAnimControl.Die ();
			}

			// Ends the block hold as soon as the block window closes.
			if (canBlock == false) 
			{
				isBlocking = false;
			}

		}
		
	}

	void Attack()
	{
		AttackSelection();
		StartCoroutine (AttackTimer ());
	}

	void AttackSelection()
	{
		// The int overload gives 0 to 3. A 0 or 1 gives attack 1, and a 2 gives attack 2. A 3
		// gives the power attack with full mana, or otherwise re-rolls by recursion.
		float rand = Random.Range(0,4);

		if(rand <= 1)
		{
			colorSwordTrail = Color.white;
			attackType = 1;
			objAIAnimControl.Attack_01Anim();
		}
		else if(rand > 1 && rand <= 2)
		{
			colorSwordTrail = Color.white;
			attackType = 2;
			objAIAnimControl.Attack_02Anim();
		}
		else if(rand > 2 && rand <= 3)
		{
			if(AIMana.mana >= 100)
			{
				colorSwordTrail = Color.white;
				attackType = 3;
				objAIAnimControl.Power_AttackAnim();
			}
			else
			{
				AttackSelection();
			}
		}
	}

	void Stunned()
	{
		if (isStunned == true)
		{
			objAIAnimControl.StunnedAnim();
		}
		else if (blockCounter >= MaxNumberofHits && isStunned == false)
		{
			StartCoroutine(StunnedTimer());
		}
		else
		{
			StartCoroutine(DelayBetweenAttacks());
		}
	}

	void Idle()
	{
		objAIAnimControl.IdleAnim ();
	}

	void Attack_01()
	{
		if(objUser.isBlocking == false)
		{
			if(UserControl.isPowerAttack == false)
			{
				objUser.isHit = true;
				objCamera.Shake2();
				objUserAnimControl.Hit_2Anim ();
				objUserHealth.AdjustCurrentHealth (-10f);

				// Mana is added only while at most 100, so 95 becomes 105.
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 10;
				}
			}
		}
		else
		{
			objCamera.Shake1();
			objUser.isBlockHit = true;
			objUserAnimControl.Block_HitAnim ();
			blockCounter++;
			StartCoroutine(IsBlockHitAnim());

			if(UserMana.mana <= 100)
			{
				UserMana.mana = UserMana.mana + 5;
			}
		}
	}

	void Attack_02()
	{
		if(objUser.isBlocking == false)
		{
			if(UserControl.isPowerAttack == false)
			{
				objUser.isHit = true;
				objCamera.Shake2();
				objUserAnimControl.Hit_2Anim ();
				objUserAnimControl.userAnimator.speed = 1f;
				objUserHealth.AdjustCurrentHealth (-5f);

				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}
		else
		{
			objCamera.Shake1();
			objUser.isBlockHit = true;
			objUserAnimControl.Block_HitAnim();
			blockCounter++;
			StartCoroutine (IsBlockHitAnim ());

			if(UserMana.mana <= 100)
			{
				UserMana.mana = UserMana.mana + 5;
			}
		}
	}

	void Power_Attack()
	{

		if(objUser.isBlocking == false)
		{
			if(UserControl.isPowerAttack == false)
			{
				objUser.isHit = true;
				objCamera.Shake2();
				objUserAnimControl.Double_HitAnim();
				objUserHealth.AdjustCurrentHealth (-50);
			}
		}
		else
		{
			objCamera.Shake3();
			objUser.isBlockHit = true;
			objUserAnimControl.Block_HitAnim ();
			blockCounter++;
			StartCoroutine (IsBlockHitAnim ());

			if(UserMana.mana <= 100)
			{
				UserMana.mana = UserMana.mana + 20;
			}
		}

		// Power attack spends all mana whether it hits, is blocked or does neither.
		AIMana.mana = 0;
	}

	void Block()
	{
		colorSwordTrail = Color.black;
		
		// A pending block hit uses up one frame: the flag is cleared instead of holding the block.
		if(isBlockHit == false)
		{
			isBlocking = true;
			objAIAnimControl.Block_HoldAnim();
		}
		else
		{
			isBlockHit = false;
		}
	}
}
