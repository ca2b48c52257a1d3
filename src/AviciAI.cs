/*
 * Runs the Avici enemy's fight behaviour: once StartTimer.fightStart is set, Update picks each
 * frame between a double-hit reaction, blocking, idling, attacking and being stunned, based on a
 * set of flags. Coroutines open and close those flags over time and count attacks in counter and
 * blocked hits in blockCounter; these counts decide between a stun and a pause before the next
 * attack. Attack_01, Attack_02 and Power_Attack apply damage and mana on the player side, and
 * AIDead plays the death and win sequence once the enemy's health is gone.
 */
using UnityEngine;
using System.Collections;

public class AviciAI : MonoBehaviour
{
    //Variables
    private AIAnimControl objAIAnimControl;
    private AIHealth objAIHealth;
    private UserControl objUser;
    private UserHealth objUserHealth;
    private UserAnimControl objUserAnimControl;
    private CameraShake objCamera;

    //Boleanos AI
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

    //Variables AI
    public int MaxAttackDelay = 0;
    public int MaxStunnedTime = 0;
    public int attackType = 0;
	/// <summary>
	/// Statics are shared by all instances and survive scene reloads, so Start resets them.
	/// </summary>
	public static int MaxNumberofHits = 0;
    public static int counter = 0;
    public static int blockCounter = 0;

    //Colores
    public static Color colorSwordTrail;

    //Booleano que controla la ventana Victoria
    public static bool drawWinScreen = false;
    public static bool gameWin = false;


    void Start()
    {
        objAIAnimControl = gameObject.GetComponent<AIAnimControl>();
        objAIHealth = gameObject.GetComponent<AIHealth>();
        objUser = GameObject.FindGameObjectWithTag("Player").GetComponent<UserControl>();
        objUserHealth = GameObject.FindGameObjectWithTag("Player").GetComponent<UserHealth>();
        objUserAnimControl = GameObject.FindGameObjectWithTag("Player").GetComponent<UserAnimControl>();
        objCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraShake>();
        drawWinScreen = false;
		MaxNumberofHits = 5;
        counter = 0;
        blockCounter = 0;
    }

    /// <summary>
    /// Blocks new attacks for one second so that a single attack starts per window, then counts it;
    /// while stunned or while the player power-attacks it changes nothing.
    /// </summary>
    IEnumerator AttackTimer()
    {
        if (isStunned == false && UserControl.isPowerAttack == false)
        {
            canAttack = false;
            yield return new WaitForSeconds(1f);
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
        // MaxStunnedTime is in whole seconds; both counters are cleared afterwards, so the next
        // round starts from zero.
        yield return new WaitForSeconds(MaxStunnedTime);
        canAttack = true;
        isBlocking = true;
        isStunned = false;
        counter = 0;
        blockCounter = 0;
    }

    /// <summary>
    /// Opens a one-second block window, then waits MaxAttackDelay more seconds: with MaxAttackDelay
    /// 2, attacks resume three seconds after the start.
    /// </summary>
    IEnumerator DelayBetweenAttacks()
    {
        if (isStunned == false && UserControl.isPowerAttack == false)
        {
            counter = 0;
            blockCounter = 0;
            canAttack = false;
            canBlock = true;
            yield return new WaitForSeconds(1f);
            canBlock = false;
            yield return new WaitForSeconds(MaxAttackDelay);
            canAttack = true;
        }
    }

    IEnumerator IsBlockHitAnim()
    {
        // Waits a sixteenth of the player's current layer-0 state length before clearing the
        // player's block-hit flag, for example 0.05 s for a 0.8 s clip.
        yield return new WaitForSeconds(objUserAnimControl.userAnimator.GetCurrentAnimatorStateInfo(0).length / 16);
        objUser.isBlockHit = false;
    }

    IEnumerator BlockTimer()
    {
        yield return new WaitForSeconds(1f);
        isBlocking = false;
    }

    IEnumerator AIDead()
    {
        objAIAnimControl.Die();
        yield return new WaitForSeconds(1f);
        objUserAnimControl.VictoryAnim();
        drawWinScreen = true;
    }

    /// <summary>
    /// Branch order sets priority. A double-hit reaction overrides everything else. A player attack
    /// is answered with a block (only for a type-0 attack during the block window) or with idle.
    /// Only after that does the AI attack, rest or get stunned.
    /// </summary>
    void Update()
    {
        if (StartTimer.fightStart == true)
        {
			//Check if player and enemy are still alive
            if (!objAIHealth.isDead && objUserHealth.curHealth > 0)
            {
				//Animaciones Ataques
                if (isPowerHit == true)
                {
                    objAIAnimControl.Double_HitAnim();
                }
                else if (objUser.isAttacking == true && canAttack == false )
                {
                    if (!isStunned)
                    {
                        if (objUser.AttackType == 0)
                        {
                            if (canBlock == true)
                            {
                                Block();
                            }
                        }
                        else
                        {
                            Idle();
                        }
                    }
                }
                else if (canAttack == true && UserControl.isPowerAttack == true)
                {
                    Idle();
                }
                else if (canAttack == true && counter < MaxNumberofHits && isStunned == false)
                {
                    Attack();
                }
                else if (canAttack == true && counter >= MaxNumberofHits)
                {
                    Stunned();
                }
                else if (isStunned == true)
                {
                    objAIAnimControl.StunnedAnim();
                }
                else
                {
                    Idle();
                }

                gameWin = false;
            }
            else if (objAIHealth.isDead && objUserHealth.curHealth > 0)
            {
                // gameWin keeps AIDead from starting again on later frames, while Die is reapplied
                // every frame.
                if (gameWin == false)
                    StartCoroutine(AIDead());
                gameWin = true;
                objAIAnimControl.Die();
            }

            // Leaving the block window always ends a held block.
            if (canBlock == false)
            {
                isBlocking = false;
            }
        }
    }

    void Attack()
    {
        AttackSelection();
        StartCoroutine(AttackTimer());
    }

    void AttackSelection()
    {
        // The int overload excludes the upper bound, so rand is 0, 1, 2 or 3: 0 and 1 give attack
        // 1, 2 gives attack 2, and 3 gives the power attack at full mana. Below full mana a 3
        // draws again, so attack 1 comes up two times in three.
        float rand = UnityEngine.Random.Range(0, 4);

        if (rand <= 1)
        {
            colorSwordTrail = Color.white;
            attackType = 1;
            objAIAnimControl.Attack_01Anim();
        }
        else if (rand > 1 && rand <= 2)
        {
            colorSwordTrail = Color.white;
            attackType = 2;
            objAIAnimControl.Attack_02Anim();
        }
        else if (rand > 2 && rand <= 3)
        {
            if (AIMana.mana >= 100)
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

    /// <summary>
    /// Reached once counter hits MaxNumberofHits: five blocked hits stun the AI and fewer give the
    /// player a pause. Both coroutines clear canAttack at once, so Update reaches this once per
    /// round.
    /// </summary>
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
        objAIAnimControl.IdleAnim();
    }

    /// <summary>
    /// Applies attack 1 to the player. Unblocked, it costs 10 health and gains the AI 10 mana, and
    /// it is ignored while the player power-attacks. Blocked, it adds to blockCounter and gives the
    /// player 5 mana.
    /// </summary>
    void Attack_01()
    {
        if (objUser.isBlocking == false)
        {
            if (UserControl.isPowerAttack == false)
            {
                objUser.isHit = true;
                objCamera.Shake2();
                objUserAnimControl.Hit_2Anim();
                objUserHealth.AdjustCurrentHealth(-10);

                // The check runs before adding, so mana can reach 110 here; AIMana.Update clamps
                // it back to 100.
                if (AIMana.mana <= 100)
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

            if (UserMana.mana <= 100)
            {
                UserMana.mana += 5;
            }
        }
    }

    void Attack_02()
    {
        if (objUser.isBlocking == false)
        {
            if (UserControl.isPowerAttack == false)
            {
                objUser.isHit = true;
                objCamera.Shake2();
                objUserAnimControl.Hit_2Anim();
                // Also sets the player's Animator speed back to 1.
                objUserAnimControl.userAnimator.speed = 1;
                objUserHealth.AdjustCurrentHealth(-5);

                if (AIMana.mana <= 100)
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

            if (UserMana.mana <= 100)
            {
                UserMana.mana += 5;
            }
        }
    }

    void Power_Attack()
    {
        if (objUser.isBlocking == false)
        {
            if (UserControl.isPowerAttack == false)
            {
                objUser.isHit = true;
                objCamera.Shake2();
                objUserAnimControl.Double_HitAnim();
                objUserHealth.AdjustCurrentHealth(-50);
            }
        }
        else
        {
            objCamera.Shake3();
            objUser.isBlockHit = true;
            objUserAnimControl.Block_HitAnim();
            blockCounter++;
            StartCoroutine(IsBlockHitAnim());

            if (UserMana.mana <= 100)
            {
                UserMana.mana += 20;
            }
        }

        // Mana is spent whether the attack landed, was blocked or was ignored during a player
        // power attack.
        AIMana.mana = 0;
    }

    void Block()
    {
        colorSwordTrail = Color.black;

        // A pending block hit is consumed for one frame instead of holding the block.
        if (!isBlockHit)
        {
            isBlocking = true;
            objAIAnimControl.Block_HoldAnim();
        }
        else
            isBlockHit = false;
    }
}
