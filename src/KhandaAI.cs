using UnityEngine;
using System.Collections;

/// <summary>
/// Boss AI driven each frame by Update. It attacks in bursts of MaxNumberofHits swings. After a
/// burst it is stunned if the player blocked that many blows, otherwise it opens a short block
/// window and pauses before attacking again.
/// </summary>
public class KhandaAI : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it. Start overwrites it with this boss's difficulty value.
	/// </summary>
	public static int MaxNumberofHits = 0; // 10 - Easiest, 5 - Medium, 3 - Hard, 2 - Very Hard
	private AIAnimControl objAIAnimControl;
	private AIHealth objAIHealth;
	private UserControl objUser;
	private UserHealth objUserHealth;
	private UserAnimControl objUserAnimControl;
	private CameraShake objCamera;

	public static Color colorSwordTrail;

	public bool enemyBlock;
	public bool enemyHit;
	public bool enemyAttack;
	public bool canBlock;
	public bool canAttack;
	public bool isStunned;
	public bool isAttacking;
	public bool isBlocking;
	public bool isBlockHit;
	public bool isPowerHit;

	public int MaxAttackDelay;
	public int MaxStunnedTime;
	public int attackType;
	/// <summary>
	/// Counts finished swings in the current burst. It is static and shared, and is reset in Start,
	/// StunnedTimer and DelayBetweenAttacks.
	/// </summary>
	public static int counter;
	/// <summary>
	/// Counts swings the player blocked in the current burst. Once it reaches MaxNumberofHits by
	/// the end of a burst, the boss is stunned.
	/// </summary>
	public static int blockCounter;

	public static bool drawWinScreen = false;
	public static bool gameWin = false;
	
	// Use this for initialization
	void Start () {
		
		// Content Animation Component in Enemy
		objAIAnimControl = gameObject.GetComponent<AIAnimControl> ();
		
		// Content Health Component in Enemy
		objAIHealth = gameObject.GetComponent<AIHealth> ();
		
		// Content reference in User Control Component
		objUser = GameObject.FindGameObjectWithTag ("Player").GetComponent<UserControl> ();
		
		// Content reference in User Health Component
		objUserHealth = GameObject.FindGameObjectWithTag ("Player").GetComponent<UserHealth> ();
		
		// Content reference in User Animation Component
		objUserAnimControl = GameObject.FindGameObjectWithTag ("Player").GetComponent<UserAnimControl> ();
		
		// Content reference in Main Camera Component
		objCamera = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<CameraShake> ();
		
		drawWinScreen = false;
		// Very hard difficulty: a burst is 2 swings, and 2 blocked swings stun the boss.
		MaxNumberofHits = 2;
		counter = 0;
		blockCounter = 0;
	}

	// Wait for attack animation to finish before doing checks
	IEnumerator AttackTimer()
	{
		// When stunned or facing a player power attack, nothing changes: canAttack keeps its value
		// and the swing is not counted.
		if (isStunned == false) 
		{
			if (UserControl.isPowerAttack == false) 
			{
				canAttack = false;
				yield return new WaitForSeconds (1f);
				canAttack = true;
				// The swing counts only after the 1 second lockout, so Update sees the new count
				// on the frame canAttack turns true.
				counter++;
			}
		}
	}
	
	// If this Enemy gets stunned wait till animation is finished
	IEnumerator StunnedTimer()
	{
		isBlocking = false;
		isBlockHit = false;
		// canAttack must be false first, so Update skips the Attack and Stunned branches and only
		// plays the stunned animation.
		canAttack = false;
		isStunned = true;
		yield return new WaitForSeconds (MaxStunnedTime); // Wait till Enemy gets up
		canAttack = true;
		isBlocking = true;
		isStunned = false;
		// Both counters are cleared only after getting up, so a new burst starts from zero.
		counter = 0;
		blockCounter = 0;
		
	}

	IEnumerator DelayBetweenAttacks()
	{
		if (isStunned == false) 
		{
			if (UserControl.isPowerAttack == false) 
			{
				// Clearing the counters here ends the burst. Without it, the counter >=
				// MaxNumberofHits branch would fire again on the next frame.
				counter = 0;
				blockCounter = 0;
				canAttack = false;
				// Block window: for 1 second the boss may block the player's basic attack, then it
				// waits MaxAttackDelay more seconds before attacking.
				canBlock = true;
				yield return new WaitForSeconds (1f);
				canBlock = false;
				yield return new WaitForSeconds(MaxAttackDelay);
				canAttack = true;
			}
		}
	}

	IEnumerator IsBlockHitAnim()
	{
		// Waits one sixteenth of the player's current layer 0 state length, not the whole clip.
		yield return new WaitForSeconds (objUserAnimControl.userAnimator.GetCurrentAnimatorStateInfo (0).length / 16); // Wait until Block Hit animation finishes
		objUser.isBlockHit = false;
		
	}
	
	IEnumerator BlockTimer()
	{
		yield return new WaitForSeconds (1f);
		isBlocking = false;
	}

	IEnumerator AIDead()
	{
		objAIAnimControl.Die ();
		yield return new WaitForSeconds (1f);
		objUserAnimControl.VictoryAnim ();
		drawWinScreen = true;
	}
	
	void Update () {
		
		// Check if fight has started
		if (StartTimer.fightStart == true) 
		{
			// Check if this Enemy and player is alive 
			if (objAIHealth.isDead == false && objUserHealth.curHealth > 0) 
			{
				// Check if this Enemy is being Power Hit
				if (isPowerHit == true) 
				{
					// Play the double hit animation
					objAIAnimControl.Double_HitAnim ();
				} 
				else 
				{
					// Check if player is attacking but cannot attack! It means this enemy can kill the player
					if (objUser.isAttacking == true && canAttack == false) 
					{
						if (isStunned == false) 
						{
							// Fight the urge to block!
							if (objUser.AttackType == 0) 
							{
								if(canBlock == true)
								{
									Block();
								}
							} 
							else // Else idle and wait for player to stop attack!
							{
								Idle ();
							}
						}
					} 
					else // Check if player is attacking after fighting the urge to block
					{
						if (canAttack == true && UserControl.isPowerAttack) 
						{
							Idle();
						}
						else if (canAttack == true && counter < MaxNumberofHits && isStunned == false)
						{
							Attack ();	
						}
						else if (canAttack == true && counter >= MaxNumberofHits)
						{
							Stunned();
						}
						else if (isStunned == true)
						{
							objAIAnimControl.StunnedAnim();
						}
						else // Its either calm down and get ready to fight or just got stunned from overattack
						{
							Idle ();	
						}
					}
				}
				// Cleared on every frame both fighters are alive, so it is true only while the
				// death branch runs.
				gameWin = false;
			}
			else if (objAIHealth.isDead == true && objUserHealth.curHealth > 0) // What a shame for the enemy to die so soon!
			{
				if (gameWin == false)
					StartCoroutine(AIDead());
				gameWin = true;
				objAIAnimControl.Die();
			}
			// Outside the block window the boss is never left blocking.
			if(canBlock == false)
			{
				isBlocking = false;
			}
		}
	}

	// Call what type of attack animation should play next then start attack
	void Attack()
	{
		AttackSelection ();
		StartCoroutine (AttackTimer ());
	}
	
	// What type of attack should be done?
	void AttackSelection()
	{
		// The integer overload gives 0, 1, 2 or 3, never 4. Attack 1 takes 0 and 1 (half of
		// rolls), attack 2 takes 2, and 3 tries the power attack.
		float rand = Random.Range(0, 4);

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
				// If mana is below 100, the power roll is rerolled, so the power attack happens
				// only with full mana.
				AttackSelection();
			}
		}
	}

	// What should the Enemy do while player is overattacking
	void Stunned()
	{
		// Continue to be stunned
		if(isStunned == true)
		{
			objAIAnimControl.StunnedAnim();
		}
		else if(blockCounter >= MaxNumberofHits && isStunned == false)
		{
			StartCoroutine(StunnedTimer());
		}
		else // Get up and ready to click the player back
		{
			StartCoroutine(DelayBetweenAttacks());
		}
	}

	// Idle!
	void Idle()
	{
		objAIAnimControl.IdleAnim ();
	}

	// Attack Const
	void Attack_01()
	{
		if (objUser.isBlocking == false) 
		{
			if(UserControl.isPowerAttack == false)
			{
				objUser.isHit = true;
				objCamera.Shake2();
				objUserAnimControl.Hit_2Anim();
				objUserHealth.AdjustCurrentHealth (-10);
					
				// The check comes before the add, so mana can pass 100. For example, 100 + 10 =
				// 110.
				if(AIMana.mana <= 100)
				{
					AIMana.mana += 10;
				}
			}
		}
		else 
		{
			objCamera.Shake1();
			objUser.isBlockHit = true;
			objUserAnimControl.Block_HitAnim();
			blockCounter++;
			StartCoroutine(IsBlockHitAnim());
			if(UserMana.mana <= 100)
			{
				UserMana.mana += 5;
			}
		}
	}
	
	// Attack Const
	void Attack_02()
	{
		if (objUser.isBlocking == false) 
		{
			if(UserControl.isPowerAttack == false)
			{
				objUser.isHit = true;
				objCamera.Shake2();
				objUserAnimControl.Hit_2Anim();
				objUserAnimControl.userAnimator.speed = 1f;
				objUserHealth.AdjustCurrentHealth (-5);
					
				if(AIMana.mana <= 100)
				{
					AIMana.mana += 5;
				}
			}
		}
		else 
		{
			objCamera.Shake1();
			objUser.isBlockHit = true;
			objUserAnimControl.Block_HitAnim();
			blockCounter++;
			StartCoroutine(IsBlockHitAnim());
			if(UserMana.mana <= 100)
			{
				UserMana.mana += 5;
			}
		}
	}
	
	// Attack C
	void Power_Attack()
	{
		if (objUser.isBlocking == false) 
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
			objUserAnimControl.Block_HitAnim();
			blockCounter++;
			StartCoroutine(IsBlockHitAnim());
			if(UserMana.mana <= 100)
			{
				UserMana.mana += 20;
			}
		}
		
		// Mana is spent whether the blow landed, was blocked, or neither.
		AIMana.mana = 0;
	}

	// Follow Up to a General
	void Block()
	{
		colorSwordTrail = Color.black;
		// A pending block hit is consumed instead of holding the block for that frame.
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
