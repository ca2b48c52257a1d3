/*
 * Wraps the Animator on the same GameObject so callers can switch animation by name: each public
 * method writes one fixed value into the integer parameter AnimPara, and that value stays until
 * the next call overwrites it.
 */
using UnityEngine;

public class AIAnimControl : MonoBehaviour
{

    public Animator aiAnimator;

    void Start()
    {
        // Overwrites any Animator assigned in the Inspector; methods called before Start use
        // whatever aiAnimator held until then.
        aiAnimator = GetComponent<Animator>();
    }

    void Update()
    {

    }

    public void IntroAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 0);
    }

    public void IdleAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 1);
    }

    public void Attack_01Anim()
    {
        this.aiAnimator.SetInteger("AnimPara", 2);
    }

    public void Attack_02Anim()
    {
        this.aiAnimator.SetInteger("AnimPara", 3);
    }

    public void Power_AttackAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 4);
    }

    public void Block_HitAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 19);
    }

    public void Block_HoldAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 7);
    }

    public void Hit_1Anim()
    {
        this.aiAnimator.SetInteger("AnimPara", 9);
    }

    public void Hit_2Anim()
    {
        this.aiAnimator.SetInteger("AnimPara", 10);
    }

    public void Hit_3Anim()
    {
        this.aiAnimator.SetInteger("AnimPara", 11);
    }

    public void Double_HitAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 20);
    }

    public void Die()
    {
        // Shares AnimPara with every other method, so a later call such as IdleAnim replaces this
        // value.
        this.aiAnimator.SetInteger("AnimPara", 12);
    }

    public void StunnedAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 17);
    }

    public void VictoryAnim()
    {
        this.aiAnimator.SetInteger("AnimPara", 18);
    }

}
