/*
 * Runs the decisions of a computer-controlled sword fighter after StartTimer.fightStart is set,
 * with Update picking one of power-hit reaction, block, idle, attack or stun per frame. Attack
 * selects a random move and starts AttackTimer, which bars new swings for one second and then
 * counts the swing. When MaxNumberofHits swings have been counted, Stunned stuns this fighter if
 * the player blocked as many, and otherwise pauses it with a block window. The hit methods apply
 * damage, camera shake and mana gains to the player and to AIMana and UserMana. The counters,
 * trail colour and win flags are static and shared by all instances.
 */
using UnityEngine;
using System.Collections;

public class FlinnAI : MonoBehaviour {

    AIAnimControl objAIAnimControl;
    AIHealth objAIHealth;

    UserControl objUser;
    UserHealth objUserHealth;
    UserAnimControl objUserAnimControl;
    CameraShake objCamera;
    public static Color colorSwordTrail;

    public static int MaxNumberofHits = 0;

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
    /// counter tracks finished swings and blockCounter tracks blocked ones; both are static and
    /// start each round at 0.
    /// </summary>
    public static int counter;
    public static int blockCounter;

    public static bool drawWinScreen;

    /// <summary>
    /// Reset every live frame, so only the first dead frame sees false and starts AIDead.
    /// </summary>
    public static bool gameWin;

    void Start()
    {
        objAIAnimControl = gameObject.GetComponent<AIAnimControl>();
        objAIHealth = gameObject.GetComponent<AIHealth>();

        objUser = GameObject.FindGameObjectWithTag("Player").GetComponent<UserControl>();
        objUserHealth = GameObject.FindGameObjectWithTag("Player").GetComponent<UserHealth>();
        objUserAnimControl = GameObject.FindGameObjectWithTag("Player").GetComponent<UserAnimControl>();
        objCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraShake>();

        drawWinScreen = false;

        MaxNumberofHits = 3;

        counter = 0;
        blockCounter = 0;
    }

    /// <summary>
    /// Clearing canAttack happens before the first yield, on the same frame, so Update cannot start
    /// another swing; a second later attacking reopens and the swing is counted.
    /// </summary>
    IEnumerator AttackTimer()
    {
        if (isStunned == false && UserControl.isPowerAttack == false)
        {
            canAttack = false;
            yield return new WaitForSeconds(1.0f);
            canAttack = true;
            counter++;
        }
    }

    /// <summary>
    /// Keeps this fighter stunned for MaxStunnedTime seconds, then reopens attacking and zeroes
    /// both counters; its isBlocking true lasts only until Update's closing check clears it while
    /// canBlock is false.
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
    /// Zeroes the counters, gives a one-second block window, then waits MaxAttackDelay seconds;
    /// with MaxAttackDelay 4 the next swing comes no sooner than 5 seconds later.
    /// </summary>
    IEnumerator DelayBetweenAttacks()
    {
        if (isStunned == false && UserControl.isPowerAttack == false)
        {
            counter = 0;
            blockCounter = 0;
            canAttack = false;
            canBlock = true;
            yield return new WaitForSeconds(1.0f);
            canBlock = false;
            yield return new WaitForSeconds(MaxAttackDelay);
            canAttack = true;
        }
    }

    /// <summary>
    /// Waits the player's layer-0 state length divided by 16, 0.125 seconds for a 2 second state,
    /// then clears the player's block-hit flag.
    /// </summary>
    IEnumerator IsBlockHitAnim()
    {
        yield return new WaitForSeconds(objUserAnimControl.userAnimator.GetCurrentAnimatorStateInfo(0).length / 16);
        objUser.isBlockHit = false;
    }

    IEnumerator BlockTimer() //Removes Blocking State after a certain time
    {
        yield return new WaitForSeconds(1);
        isBlocking = false;
    }

    IEnumerator AIDead()
    {
        objAIAnimControl.Die();
        yield return new WaitForSeconds(1.0f);
        objUserAnimControl.VictoryAnim();
        drawWinScreen = true;
    }

    /// <summary>
    /// Branch order sets priority, and the live branch stops once the player's health is 0 or
    /// lower.
    /// </summary>
    void Update()
    {
        if (StartTimer.fightStart == true)
        {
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
                        // Only a type 0 player attack can be blocked, and only while canBlock is
                        // true; other types give idle.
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
                    //Attack
                    Attack();
                }
                else if (canAttack == true && counter >= MaxNumberofHits)
                {
                    //Stunned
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
            else if (objAIHealth.isDead == true && objUserHealth.curHealth > 0)
            {
                // AIDead starts once, on the first dead frame, and Die repeats every frame.
                if (gameWin == false)
                    StartCoroutine(AIDead());
                gameWin = true;
                objAIAnimControl.Die();
            }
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
        // Random.Range with ints excludes 4, so rand takes 0 to 3: 0 and 1 give the first attack,
        // 2 the second and 3 the power attack.
        float rand = Random.Range(0, 4);

        if (0 <= rand && rand <= 1)
        {
            colorSwordTrail = Color.white;
            attackType = 1;
            objAIAnimControl.Attack_01Anim();
        }
        else if (1 < rand && rand <= 2)
        {
            colorSwordTrail = Color.white;
            attackType = 2;
            objAIAnimControl.Attack_02Anim();
        }
        else if (2 < rand && rand <= 3)
        {
            // Lacking 100 mana, the roll repeats, so the first attack then comes twice as often as
            // the second.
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
    /// Entered at counter 3: three or more blocked swings stun this fighter, and fewer start
    /// DelayBetweenAttacks.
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
    /// A landed hit costs the player 10 health and adds 10 mana to this fighter; a blocked one
    /// counts toward stunning this fighter and gives the player 5 mana.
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
                // The check precedes the addition, so 100 mana becomes 110.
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
            blockCounter++; //For AIState for blocking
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
            blockCounter++; //For AIState for blocking
            StartCoroutine(IsBlockHitAnim());
            if (UserMana.mana <= 100)
            {
                UserMana.mana += 5;
            }
        }
    }

    /// <summary>
    /// Deals 50 damage if it lands or grants the player 20 mana if blocked; either way this
    /// fighter's mana ends at 0.
    /// </summary>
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
            blockCounter++; //For AIState for blocking
            StartCoroutine(IsBlockHitAnim());
            if (UserMana.mana <= 100)
            {
                UserMana.mana += 20;
            }
        }
        AIMana.mana = 0;
    }

    /// <summary>
    /// A set isBlockHit costs one frame: the flag is cleared, and the block pose plays again next
    /// frame.
    /// </summary>
    void Block()
    {
        colorSwordTrail = Color.black;
        if (isBlockHit == false)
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
