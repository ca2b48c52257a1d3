/*
 * Runs a computer-controlled sword fighter against the object tagged Player, using flags that
 * Update reads every frame and coroutines switch over time. While StartTimer.fightStart is set,
 * Update picks one action per frame. Each swing locks attacking for a second, and after
 * MaxNumberofHits swings Stunned either stuns the fighter, if the player blocked that many hits,
 * or opens a short block window followed by a pause. Attack_01, Attack_02 and Power_Attack apply a
 * swing's damage, camera shake and mana. Counters and win flags are static, so all instances of
 * this class share them.
 */
using UnityEngine;
using System.Collections;

public class TaniAI : MonoBehaviour
{
    //Emeny Combat States
    public bool enemyBlock;
    public bool enemyHit;
    public bool enemyAttack;
    /// <summary>
    /// True only during the first second of DelayBetweenAttacks. Update calls Block only while it
    /// is set.
    /// </summary>
    public bool canBlock;
    public bool canAttack;
    public bool isStunned;
    public bool isAttacking;
    public bool isBlocking;
    public bool isBlockHit;
    public bool isPowerHit;

    //Time in seconds
    public int MaxAttackDelay;

    //Time in seconds
    public int MaxStunnedTime;

    //Attack Types
    public int attackType;

    //Max number of hits the User/AI can do before being stunned
    public static int MaxNumberofHits = 0;

    //Attack Cycle Counter
    public static int counter;

    //Block Cycle Counter
    public static int blockCounter;

    //Asset Refrences
    private AIAnimControl objAIAnimControl;
    private AIHealth objAIHealth;
    private UserControl objUser;
    private UserHealth objUserHealth;
    private UserAnimControl objUserAnimControl;

    //State bools for exiting game
    public static bool drawWinScreen;
    /// <summary>
    /// Cleared on every frame both fighters are alive and set once this fighter is dead, so it
    /// records whether AIDead has already been started.
    /// </summary>
    public static bool gameWin;

    //Sword Trail Colors
    public static Color colorSwordTrail;

    //Camera Shake
    private CameraShake objCamera;

    void Start()
    {
        objAIAnimControl = gameObject.GetComponent<AIAnimControl>();
        objAIHealth = gameObject.GetComponent<AIHealth>();
        objUser = GameObject.FindGameObjectWithTag("Player").GetComponent<UserControl>();
        objUserHealth = GameObject.FindGameObjectWithTag("Player").GetComponent<UserHealth>();
        objUserAnimControl = GameObject.FindGameObjectWithTag("Player").GetComponent<UserAnimControl>();
        objCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraShake>();
        drawWinScreen = false;
        // Overrides the field initializer of 0, so one attack cycle is three swings. Because the
        // field is static, this applies to every instance of this class.
        MaxNumberofHits = 3;
        counter = 0;
        blockCounter = 0;
    }

    /// <summary>
    /// Locks out attacking for one second after a swing begins, then counts that swing. Clearing
    /// canAttack before the yield keeps Update from starting another swing on the next frame.
    /// Example: from counter 0, three swings one second apart leave counter at 3, which sends
    /// Update to Stunned.
    /// </summary>
    IEnumerator AttackTimer()
    {
        if (!isStunned && !UserControl.isPowerAttack)
        {
            canAttack = false;
            yield return new WaitForSeconds(1);
            canAttack = true;
            counter++;
        }
    }

    /// <summary>
    /// Keeps attacking and blocking off for MaxStunnedTime seconds. It then zeroes both counters so
    /// that a fresh cycle of swings starts.
    /// </summary>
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
    /// Ends a cycle that was not fully blocked. The counters go to zero, canBlock opens a
    /// one-second window, and attacking resumes after a further MaxAttackDelay seconds. Example:
    /// with MaxAttackDelay 2, the fighter can swing again three seconds after the cycle ends.
    /// </summary>
    IEnumerator DelayBetweenAttacks()
    {
        if (!isStunned && !UserControl.isPowerAttack)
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
    /// Waits one sixteenth of the length of the player's current animator state on layer 0, read
    /// when the coroutine starts, then clears the player's isBlockHit. Example: a 0.8-second state
    /// clears the flag after 0.05 seconds.
    /// </summary>
    IEnumerator IsBlockHitAnim()
    {
        yield return new WaitForSeconds(objUserAnimControl.userAnimator.GetCurrentAnimatorStateInfo(0).length / 16);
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

    // Update is called once per frame
    void Update()
    {
        if (StartTimer.fightStart)
        {
            //AI is alive and the player is alive
            if (!objAIHealth.isDead && objUserHealth.curHealth > 0)
            {
                if (isPowerHit)
                {
                    objAIAnimControl.Double_HitAnim();
                }
                else if (objUser.isAttacking && !canAttack)
                {
                    // While the player attacks and this fighter cannot swing, it blocks only
                    // against AttackType 0 inside the canBlock window. It idles against other
                    // attack types, and a stunned fighter does nothing in this branch.
                    if (!isStunned)
                    {
                        if(objUser.AttackType == 0)
                        {
                            if (canBlock)
                            {
                                Block();
                            }
                        } else
                        {
                            Idle();
                        }
                    }
                }
                else if (canAttack && UserControl.isPowerAttack)
                {
                    Idle();
                }
                else if (canAttack && counter < MaxNumberofHits && !isStunned)
                {
                    Attack();
                }
                else if (canAttack && counter >= MaxNumberofHits)
                {
                    Stunned();
                }
                else if (isStunned)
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
                // This branch runs every frame while the opponent is dead; AIDead starts only on
                // the first of them, and sets drawWinScreen one second later.
                if (gameWin == false)
                    StartCoroutine(AIDead());
                gameWin = true;
                objAIAnimControl.Die();
            }

            //Try and block next frame if it doesnt work
            if (!canBlock)
            {
                // Runs on every frame of the fight, so any isBlocking set by Block or StunnedTimer
                // lasts only while the canBlock window is open.
                isBlocking = false;
            }
        }
    }

    void Attack()
    {
        AttackSelection();

        //Used to start cycle of timed attacks
        StartCoroutine(AttackTimer());
    }

    /// <summary>
    /// Random.Range with int arguments returns 0 to 3, with the upper bound excluded. Rolls 0 and 1
    /// choose Attack_01, 2 chooses Attack_02 and 3 chooses Power_Attack. A roll of 3 with
    /// AIMana.mana below 100 calls this method again, so while mana is low the odds become two in
    /// three for Attack_01 and one in three for Attack_02.
    /// </summary>
    void AttackSelection()
    {
        //This is used to select which attack the AI will chose based on the condition set.
        float attackSelect = Random.Range(0, 4);
        if (attackSelect <= 1)
        {
            colorSwordTrail = Color.white;
            attackType = 1;
            objAIAnimControl.Attack_01Anim();
        }
        else if (attackSelect > 1 && attackSelect <= 2)
        {
            colorSwordTrail = Color.white;
            attackType = 2;
            objAIAnimControl.Attack_02Anim();
        }
        else if (attackSelect > 2 && attackSelect <= 3)
        {
            if (AIMana.mana >= 100)
            {
                colorSwordTrail = Color.white;
                attackType = 3;
                objAIAnimControl.Power_AttackAnim();
            } else
            {
                AttackSelection();
            }
        }
    }

    /// <summary>
    /// If the player blocked at least MaxNumberofHits of this cycle's hits, StunnedTimer stuns the
    /// fighter, and otherwise DelayBetweenAttacks pauses it. Example: three swings with two blocked
    /// leave blockCounter at 2, so the pause path is taken.
    /// </summary>
    void Stunned()
    {
        if (isStunned) //If stunned play stunned anim
        {
            objAIAnimControl.StunnedAnim();
        }//If not stunned and blocked hit counter reached max number of hits, get stunned
        else if (blockCounter >= MaxNumberofHits && !isStunned)
        {
            StartCoroutine(StunnedTimer());
        }//Delay before the next attack cycle
        else
        {
            StartCoroutine(DelayBetweenAttacks());
        }
    }

    void Idle()
    {
        objAIAnimControl.IdleAnim();
    }

    //Animation Event called on AI attack frame
    void Attack_01()
    {
        if (!objUser.isBlocking)
        {
            if (!UserControl.isPowerAttack)
            {
                objUser.isHit = true;
                objCamera.Shake2();
                objUserAnimControl.Hit_2Anim();
                objUserHealth.AdjustCurrentHealth(-10);

                //Mana Meter
                if (AIMana.mana <= 100)
                {
                    // The check is made before adding, so mana at exactly 100 rises to 110.
                    // Starting from 0, ten unblocked hits reach the 100 that AttackSelection needs
                    // for a power attack.
                    AIMana.mana += 10f;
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

            //Mana Meter
            if (UserMana.mana <= 100)
            {
                UserMana.mana += 5f;
            }
        }
    }

    //Animation Event called on AI attack frame
    void Attack_02()
    {
        // Follows the same rules as Attack_01, but an unblocked hit deals 5 damage, adds 5 mana
        // and sets the player's animator speed back to 1.
        if (!objUser.isBlocking)
        {
            if (!UserControl.isPowerAttack)
            {
                objUser.isHit = true;
                objCamera.Shake2();
                objUserAnimControl.Hit_2Anim();
                objUserAnimControl.userAnimator.speed = 1;
                objUserHealth.AdjustCurrentHealth(-5);

                //Mana Meter
                if (AIMana.mana <= 100)
                {
                    AIMana.mana += 5f;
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

            //Mana Meter
            if (UserMana.mana <= 100)
            {
                UserMana.mana += 5f;
            }
        }
    }

    //Animation Event called on AI attack frame
    void Power_Attack()
    {
        if (!objUser.isBlocking)
        {
            if (!UserControl.isPowerAttack)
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

            //Mana Meter
            if (UserMana.mana <= 100)
            {
                UserMana.mana += 20f;
            }
        }

        // Empties the meter whatever the outcome, including a blocked hit or one that met the
        // player's power attack.
        AIMana.mana = 0;
    }

    /// <summary>
    /// Sets the shared trail color to black on both paths. A pending isBlockHit is cleared instead
    /// of holding the block, so the hold only resumes on a later call.
    /// </summary>
    void Block()
    {
        colorSwordTrail = Color.black;
        if (!isBlockHit)
        {
            isBlocking = true;
            objAIAnimControl.Block_HoldAnim();
        } else
        {
            isBlockHit = false;
        }
    }
}
