/*
 * Runs the player's side of a one-on-one sword fight: each frame Update turns mouse presses on
 * four screen rectangles into block, attack or power-attack states, starts the matching
 * animations, and sets flags such as isBlocking, isAttacking and canAttack. Timed coroutines clear
 * those flags again once a share of the current animation has played. Attack_01, Attack_02 and
 * Power_Attack apply damage, camera shake and mana changes to the enemy script chosen by the
 * loaded scene's name, which Start cached. OnGUI draws the buttons from the same rectangles, and
 * state shared with other scripts lives in static fields, several of which Start resets for each
 * new scene.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Component on the player object; Start must run before Update, OnGUI or the attack methods,
/// because it fills every reference and rectangle they read.
/// </summary>
public class UserControl : MonoBehaviour {
	
	/// <summary>
	/// Public, but Start overwrites it with the UserAnimControl on this same GameObject, so a value
	/// set in the inspector is replaced.
	/// </summary>
	public UserAnimControl animControl;			// Access to AnimControl script
	private UserHealth objUserHealth;			// Access to UserHealth script

	/// <summary>
	/// The placeholder Textures are replaced in Start by Resources.Load results; the "as Texture"
	/// cast yields null if an asset is missing or of another type.
	/// </summary>
	private Texture blockTexture = new Texture();
	private Texture blockTextureHover = new Texture();
	private Texture attack01Texture = new Texture();
	private Texture attack01TextureHover = new Texture();
	private Texture attack02Texture = new Texture();
	private Texture attack02TextureHover = new Texture();
	private Texture powerAttackTexture = new Texture();
	private Texture powerAttackTextureHover = new Texture();
	/// <summary>
	/// Drawn on top of the power attack button whenever UserMana.mana is below 100, the same
	/// threshold at which Update refuses the power attack.
	/// </summary>
	private Texture texPowerAttackDisabled = new Texture();
	
	
	/// <summary>
	/// All four rectangles are in GUI coordinates, with y measured from the top, and are computed
	/// once in Start from the screen size at that moment.
	/// </summary>
	private Rect blockTextureRect;				// Viewing rect for block button
	private Rect attack01TextureRect;			// Viewing rect for attack 01 button
	private Rect attack02TextureRect;			// Viewing rect for attack 02 button
	private Rect powerAttackTextureRect;		// Viewing rect for power attack button

	/// <summary>
	/// Pointer position converted to GUI coordinates; written only by Update while the fight runs,
	/// and read by both Update and OnGUI in the same frame.
	/// </summary>
	private Vector2 mouse;
	/// <summary>
	/// Scene name cached in Start; every level switch in this class compares against it, and a name
	/// matching none of the fourteen strings leaves all per-level branches inert.
	/// </summary>
	private string loadedLevel = string.Empty;

	// Level --> AI
	private JagerAI objJagerAI;					// Access to JagerAI script
	/// <summary>
	/// At most one of these fourteen fields is assigned in Start, the one matching loadedLevel; the
	/// rest stay null, so each use sits behind the same loadedLevel test.
	/// </summary>
	private RainaAI objRainaAI;					// Access to RainaAI script
	private DazbogAI objDazbogAI;				// Access to DazbogAI script
	private AviciAI objAviciAI;					// Access to AviciAI script
	private GuepadroAI objGuepadroAI;			// Access to GuepadroAI script
	private KhandaAI objKhandaAI;				// Access to KhandaAI script
	private VulkanAI objVulkanAI;				// Access to VulkanAI script
	private BilluAI objBilluAI;					// Access to BilluAI script
	private FlinnAI objFlinnAI;					// Access to FlinnAI script
	private SabhyaAI objSabhyaAI;				// Access to SabhyaAI script
	private TaniAI objTaniAI;					// Access to TaniAI script
	private UrushiAI objUrushiAI;				// Access to UrushiAI script
	private EricaAI objEricaAI;					// Access to EricaAI script
	private KatyaAI objKatyaAI;					// Access to KatyaAI script

	private AIHealth objAIHealth;				// Access to AIHealth script
	private AIAnimControl objAIAnimControl;		// Access to AIAnimControl script
	private CameraShake objCamera;				// Access to CameraShake script
	private CameraMovement objCameraMovement;	// Access to CameraMovement script

	/// <summary>
	/// Static, so there is one value shared by every instance and it keeps its last colour across
	/// scene loads: black while blocking, white when any attack starts.
	/// </summary>
	public static Color colorSwordTrail;	//Colour of sword trail
	/// <summary>
	/// canAttack and isAttacking are cleared on attack start and restored only at the end of
	/// AttackFinish.
	/// </summary>
	public bool canAttack = true;
	/// <summary>
	/// Set true together with canAttack = false when an attack begins, and cleared by AttackFinish
	/// after the attack's wait.
	/// </summary>
	public bool isAttacking;
	/// <summary>
	/// Rewritten on every live frame by Update from the block button state, so values set by
	/// BlockFinish or the power attack last only until the next Update.
	/// </summary>
	public bool isBlocking;
	/// <summary>
	/// While true, each call to Idle starts another IdleTimer, and the first timer to finish sets
	/// it back to false.
	/// </summary>
	public bool isHit;
	public bool isBlockHit;
	/// <summary>
	/// True for the whole power attack sequence in AttackFinish; while it is set, Update replays
	/// Power_AttackAnim on every frame.
	/// </summary>
	public bool animPARun;
	/// <summary>
	/// 0 for both normal attacks, 1 for the power attack; AttackFinish reads it as soon as it is
	/// started, before its first wait.
	/// </summary>
	public int AttackType;

	/// <summary>
	/// Set once, on the first frame health is at or below zero, and never cleared by this class; it
	/// also hides all buttons in OnGUI.
	/// </summary>
	public bool isDead;
	public bool revive;
	/// <summary>
	/// Static flag raised two seconds into PlayerDeadScreen; Start lowers it so a death in an
	/// earlier scene does not carry over.
	/// </summary>
	public static bool drawDeadScreen;
	/// <summary>
	/// Static; raised when a power attack is accepted and lowered near the end of AttackFinish's
	/// power branch.
	/// </summary>
	public static bool isPowerAttack = false;
	public bool counterRunning = true;
	/// <summary>
	/// Static count of power attacks landed, incremented by Power_Attack; Start sets it back to 0
	/// because static values outlive a scene load.
	/// </summary>
	public static int counterPowerAttack = 0;

	// Use this for initialization
	private void Start ()
	{
		// Reset declarations
		loadedLevel = Application.loadedLevelName;

		// Both components are taken from this GameObject; loadedLevel must already be set here,
		// since the enemy lookups below branch on it.
		animControl = gameObject.GetComponent<UserAnimControl>();
		objUserHealth = gameObject.GetComponent<UserHealth>();

		// The strings must match scene names exactly: levels ten to fourteen use a leading zero,
		// as in "Level_010", not "Level_10".
		if(loadedLevel == "Level_01")
		{
			objJagerAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<JagerAI>();
		}

		else if(loadedLevel == "Level_02")
		{
			objRainaAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<RainaAI>();
		}

		else if(loadedLevel == "Level_03")
		{
			objDazbogAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<DazbogAI>();
		}

		else if(loadedLevel == "Level_04")
		{
			objAviciAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<AviciAI>();
		}

		else if(loadedLevel == "Level_05")
		{
			objGuepadroAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<GuepadroAI>();
		}

		else if(loadedLevel == "Level_06")
		{
			objKhandaAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<KhandaAI>();
		}

		else if(loadedLevel == "Level_07")
		{
			objVulkanAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<VulkanAI>();
		}

		else if(loadedLevel == "Level_08")
		{
			objBilluAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<BilluAI>();
		}

		else if(loadedLevel == "Level_09")
		{
			objFlinnAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<FlinnAI>();
		}

		else if(loadedLevel == "Level_010")
		{
			// Same "Level_010" spelling as the switches in the attack methods; changing one
			// without the others leaves that level's enemy reference unused.
			objSabhyaAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<SabhyaAI>();
		}

		else if(loadedLevel == "Level_011")
		{
			objTaniAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<TaniAI>();
		}

		else if(loadedLevel == "Level_012")
		{
			objUrushiAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<UrushiAI>();
		}

		else if(loadedLevel == "Level_013")
		{
			objEricaAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<EricaAI>();
		}

		else if(loadedLevel == "Level_014")
		{
			objKatyaAI = GameObject.FindGameObjectWithTag("Enemy").GetComponent<KatyaAI>();
		}

		// FindGameObjectWithTag returns null when no object carries the tag, so a scene without an
		// "Enemy" or "MainCamera" tagged object fails at these GetComponent calls.
		objAIHealth = GameObject.FindGameObjectWithTag("Enemy").GetComponent<AIHealth>();
		objAIAnimControl = GameObject.FindGameObjectWithTag("Enemy").GetComponent<AIAnimControl>();
		objCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraShake>();
		objCameraMovement = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraMovement>();

		// ------------------------------------------------------------ //
		blockTexture = Resources.Load("UI Elements/In Game/block") as Texture;
		// Resources.Load looks the path up under a Resources folder in the project; each button
		// has a normal and a pressed image.
		blockTextureHover = Resources.Load("UI Elements/In Game/block_hover") as Texture;
		attack01Texture = Resources.Load("UI Elements/In Game/attack_01") as Texture;
		attack01TextureHover = Resources.Load("UI Elements/In Game/attack_01_hover") as Texture;
		attack02Texture = Resources.Load("UI Elements/In Game/attack_02") as Texture;
		attack02TextureHover = Resources.Load("UI Elements/In Game/attack_02_hover") as Texture;
		powerAttackTexture = Resources.Load("UI Elements/In Game/power_attack") as Texture;
		powerAttackTextureHover = Resources.Load("UI Elements/In Game/power_attack_hover") as Texture;
		texPowerAttackDisabled = Resources.Load("UI Elements/In Game/power_attack_hover") as Texture;

		// Example on a 1920×1080 screen: Screen.width / 18 is integer division, giving 106, and
		// 1080 / 1.5f gives 720, so the block button is 320×270 at (106, 720).
		blockTextureRect = new Rect(Screen.width / 18, Screen.height / 1.5f,
		                            Screen.width / 6f, Screen.height / 4f);
		// On 1920×1080 the attack 01 button starts near (1280, 831) and is about 213×196; resizing
		// the window later leaves these rectangles unchanged.
		attack01TextureRect = new Rect(Screen.width / 1.5f, Screen.height / 1.3f, 
		                               Screen.width / 9f, Screen.height / 5.5f);
		attack02TextureRect = new Rect(Screen.width / 1.2f, Screen.height / 1.97f, 
		                               Screen.width / 9f, Screen.height / 5.5f);
		powerAttackTextureRect = new Rect(Screen.width / 1.25f, Screen.height / 1.4f,
		                                  Screen.width / 6f, Screen.height / 4f);

		// Reset here because a static counter would otherwise keep the count from a previous
		// fight.
		counterPowerAttack = 0;

		// Reset win screen boolean
		// Level 01
		JagerAI.drawWinScreen = false;
		// These win flags are static on every enemy class and OnGUI hides the buttons if any of
		// the fourteen is true, so all are cleared here; otherwise a win in an earlier level would
		// keep this level's buttons hidden.
		JagerAI.gameWin = false;
		
		// Level 02
		RainaAI.drawWinScreen = false;
		RainaAI.gameWin = false;
		
		// Level 03
		DazbogAI.drawWinScreen = false;
		DazbogAI.gameWin = false;
		
		// Level 04
		AviciAI.drawWinScreen = false;
		AviciAI.gameWin = false;
		
		// Level 05
		GuepadroAI.drawWinScreen = false;
		GuepadroAI.gameWin = false;
		
		// Level 06
		KhandaAI.drawWinScreen = false;
		KhandaAI.gameWin = false;
		
		// Level 07
		VulkanAI.drawWinScreen = false;
		VulkanAI.gameWin = false;
		
		// Level 08
		BilluAI.drawWinScreen = false;
		BilluAI.gameWin = false;
		
		// Level 09
		FlinnAI.drawWinScreen = false;
		FlinnAI.gameWin = false;
		
		// Level 010
		SabhyaAI.drawWinScreen = false;
		SabhyaAI.gameWin = false;
		
		// Level 011
		TaniAI.drawWinScreen = false;
		TaniAI.gameWin = false;
		
		// Level 012
		UrushiAI.drawWinScreen = false;
		UrushiAI.gameWin = false;
		
		// Level 013
		EricaAI.drawWinScreen = false;
		EricaAI.gameWin = false;
		
		// Level 014
		KatyaAI.drawWinScreen = false;
		KatyaAI.gameWin = false;

		// Reset draw player dead screen boolean
		drawDeadScreen = false;
	}
	
	// Block animation
	private IEnumerator BlockFinish()
	{
		// The wait length is read once, when the coroutine starts: a 1.2 s state waits 0.6 s.
		// Clearing isBlocking here only lasts until the next Update, which sets it again while the
		// block button is still held.
		yield return new WaitForSeconds(animControl.userAnimator.GetCurrentAnimatorStateInfo(0).length * 0.5f);
		isBlocking = false;
	}

	// Attack animation
	private IEnumerator AttackFinish()
	{
		// 03/11/15
		if(AttackType == 0)
		{
			// A normal attack waits a third of the current state's length, e.g. 0.3 s for a 0.9 s
			// state, before control returns to the player.
			yield return new WaitForSeconds(animControl.userAnimator.GetCurrentAnimatorStateInfo(0).length / 3f);
		}

		else if(AttackType == 1)
		{
			// WaitForSeconds runs on scaled time, so at 0.3 the wait below takes about 3.3 real
			// seconds for a 1 s animation state.
			Time.timeScale = 0.3f;
			objCameraMovement.PowerAttackMove();
			animPARun = true;
			animControl.Power_AttackAnim();
			// The length is read right after Power_AttackAnim is triggered, within the same frame.
			yield return new WaitForSeconds(animControl.userAnimator.GetCurrentAnimatorStateInfo(0).length);

			// corrects camera position after Power Attack cut scene
			objCameraMovement.PowerAttackMoveOut();
			// Time scale is restored before the one-second wait, so that wait lasts one real
			// second.
			Time.timeScale = 1f;
			yield return new WaitForSeconds(1f);
			// Resetting cameraPhase and the two flags only after that extra second keeps the power
			// attack state on until the camera has moved back.
			objCameraMovement.cameraPhase = 0;
			isPowerAttack = false; // disables sword colour
			animPARun = false;
		}

		// Reached by both attack types; once canAttack is true again, Update accepts the next
		// attack click.
		isAttacking = false; // 03/11/15
		canAttack = true;
	}

	// Idle animation
	private IEnumerator IdleTimer()
	{
		// Waits a quarter of the current state's length, e.g. 0.25 s for a 1 s state, before
		// returning the player to idle.
		yield return new WaitForSeconds(animControl.userAnimator.GetCurrentAnimatorStateInfo(0).length * 0.25f);
		// Restores normal animator playback speed before the idle animation plays again.
		animControl.userAnimator.speed = 1f;
		animControl.IdleAnim();
		isHit = false;
		isBlockHit = false;
	}

	/// <summary>
	/// Per-frame order matters: pointer position, then the block checks, then the attack checks,
	/// then death, and last the block-hit and power-attack overrides, so those two overrides are
	/// the final animation calls made in a frame.
	/// </summary>
	private void Update()
	{
		// Input and death handling run only after StartTimer.fightStart is set, and stop once the
		// opponent is dead, as the buttons do, so that nothing takes the player out of the victory
		// pose that the opponent's death sets.
		if(StartTimer.fightStart && !objAIHealth.isDead)
		{
			// Get mouse position in GUI terms...
			mouse = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			
			// Health above zero allows input; at zero or below, control falls to the single death
			// branch below.
			if(objUserHealth.curHealth > 0)
			{
				// Block
				if(blockTextureRect.Contains(mouse) && Input.GetMouseButtonDown(0))
				{
					// GetMouseButtonDown is true only on the frame of the press, so BlockFinish
					// starts once per press; the following branch keeps the block on while the
					// button stays down.
					colorSwordTrail = Color.black;
					animControl.Block_HoldAnim();
					isBlocking = true;
					
					StartCoroutine(BlockFinish());
				}
				
				// Holding down
				else if(blockTextureRect.Contains(mouse) && Input.GetMouseButton(0) && !isBlockHit)
				{
					// This branch is skipped while isBlockHit is set, so a held press then reaches
					// the else and drops isBlocking; the isBlockHit override below sets it back to
					// true.
					colorSwordTrail = Color.black;
					animControl.Block_HoldAnim();
					isBlocking = true;
				}
				
				else
				{
					// Any frame without a press or hold on the block button clears the block.
					isBlocking = false;
				}
				
				// A press on the block button in this frame therefore rules out starting an attack
				// in the same frame.
				if(!isBlocking)
				{
					// Attack 01
					if(attack01TextureRect.Contains(mouse) && Input.GetMouseButtonDown(0) && canAttack)
					{
						// Only the animation and flags are started here; the damage is dealt by
						// Attack_01, not in Update.
						colorSwordTrail = Color.white;
						AttackType = 0;
						animControl.Attack_01Anim();
						
						isAttacking = true;
						canAttack = false;
						
						StartCoroutine(AttackFinish());						
					}
					// Attack 02
					else if(attack02TextureRect.Contains(mouse) && Input.GetMouseButtonDown(0) && canAttack)
					{
						colorSwordTrail = Color.white;
						// Attack 02 also uses AttackType 0, so AttackFinish gives both normal
						// attacks the same one-third wait.
						AttackType = 0;
						animControl.Attack_02Anim();
						
						isAttacking = true;
						canAttack = false;
						
						StartCoroutine(AttackFinish());						
					}
					// Power Attack
					else if(powerAttackTextureRect.Contains(mouse) && Input.GetMouseButtonDown(0) && UserMana.mana >= 100 && canAttack)
					{
						// Needs UserMana.mana of at least 100 and canAttack; the animation itself
						// is started by AttackFinish's power branch, not here.
						isPowerAttack = true;// enable sword colour
						colorSwordTrail = Color.white;
						AttackType = 1;
						// Already inside the not-blocking branch, so this only affects readers of
						// isBlocking later in this frame; the next Update resets it unless the
						// block button is held.
						isBlocking = true;
						isAttacking = true;
						canAttack = false;
						
						StartCoroutine(AttackFinish());
					}
					
					else
					{
						// Reached on every live frame in which no attack branch fires, including
						// frames while an earlier attack is still running.
						Idle();
					}
				}
			}
			
			else if(!isDead)
			{
				// Any health of 0 or below counts as death. isDead is never cleared here, so the
				// player stays dead for the rest of the scene, and the defeat sequence below
				// starts only on the first such frame.
				animControl.Die_InitAnim();
				isDead = true;
				
				// A coroutine runs synchronously up to its first yield, so VictoryAnim and
				// Die_SitAnim in PlayerDeadScreen run right here, before the Die_SitAnim call on
				// the next line.
				StartCoroutine(PlayerDeadScreen());
				animControl.Die_SitAnim();
			}
			
			if(isBlockHit)
			{
				// Placed after the input handling so that, on block-hit frames, this animation and
				// isBlocking = true override what the branches above set.
				animControl.Block_HitAnim();
				isBlocking = true;
			}
			
			// 03/11/15
			if(animPARun == true)
			{
				// Coming after the input block, this makes Power_AttackAnim the last animation
				// call on frames where Idle ran above.
				animControl.Power_AttackAnim();
			}
		}
	}
	
	// Draw dead screen
	private IEnumerator PlayerDeadScreen()
	{
		// Waits are in scaled time: dead screen flag after 2 s, final dead animation after 17 s in
		// total.
		objAIAnimControl.VictoryAnim();
		animControl.Die_SitAnim();
		
		// Until drawDeadScreen is raised, only the death animations show.
		yield return new WaitForSeconds(2.0f);
		drawDeadScreen = true; // PlayerDead.cs
		yield return new WaitForSeconds(15.0f);
		animControl.Die_DeadAnim();
	}
	
	private void OnGUI()
	{
		// OnGUI can run several times per frame, and it reuses the mouse position stored by the
		// last Update.
		if(StartTimer.fightStart && // hide buttons if fight hasn't started
		   !Pause.gamePaused && // hide buttons when paused
		   // hide buttons if enemy is dead
		   // Level 01
		   !JagerAI.gameWin && !RainaAI.gameWin && !DazbogAI.gameWin && !AviciAI.gameWin &&  !GuepadroAI.gameWin && !KhandaAI.gameWin && !VulkanAI.gameWin && !BilluAI.gameWin && !FlinnAI.gameWin && !SabhyaAI.gameWin && !TaniAI.gameWin && !UrushiAI.gameWin && !EricaAI.gameWin && !KatyaAI.gameWin && !isDead)
		{		
			// Block
			if(blockTextureRect.Contains(mouse) && Input.GetMouseButton(0))
			{
				// The block button shows its pressed image for as long as the button is held over
				// it.
				GUI.DrawTexture(blockTextureRect, blockTextureHover,
			                ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			else
			{
				GUI.DrawTexture(blockTextureRect, blockTexture,
			                ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			// Attack 01
			if(attack01TextureRect.Contains(mouse) && Input.GetMouseButtonDown(0))
			{
				// GetMouseButton is also true on the press frame, so this branch and the next both
				// mean "held over the button" and draw the same pressed image.
				GUI.DrawTexture(attack01TextureRect, attack01TextureHover,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			else if(attack01TextureRect.Contains(mouse) && Input.GetMouseButton(0))
			{
				GUI.DrawTexture(attack01TextureRect, attack01TextureHover,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			else
			{
				GUI.DrawTexture(attack01TextureRect, attack01Texture,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			// Attack 02
			if(attack02TextureRect.Contains(mouse) && Input.GetMouseButtonDown(0))
			{
				GUI.DrawTexture(attack02TextureRect, attack02TextureHover,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			else if(attack02TextureRect.Contains(mouse) && Input.GetMouseButton(0))
			{
				GUI.DrawTexture(attack02TextureRect, attack02TextureHover,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			else
			{
				GUI.DrawTexture(attack02TextureRect, attack02Texture,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			// Power Attack
			if(powerAttackTextureRect.Contains(mouse) && Input.GetMouseButtonDown(0))
			{
				GUI.DrawTexture(powerAttackTextureRect, powerAttackTextureHover,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			else if(powerAttackTextureRect.Contains(mouse) && Input.GetMouseButton(0))
			{
				GUI.DrawTexture(powerAttackTextureRect, powerAttackTextureHover,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			else
			{
				GUI.DrawTexture(powerAttackTextureRect, powerAttackTexture,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
			
			// Drawn after the power attack button so the disabled image sits on top of it; at 100
			// mana or more it is not drawn.
			if(UserMana.mana < 100)
			{
				GUI.DrawTexture(powerAttackTextureRect, texPowerAttackDisabled,
	            ScaleMode.ScaleToFit, true, 1.0f);
			}
		}
	}
 	
	
	// Determine who gets hit by Attack_01
	private void Attack_01()
	{
		// Every level has different enemies to hit

		// Level 01 - Jager
		if(loadedLevel == "Level_01")
		{
			// Not blocking
			if(objJagerAI.isBlocking == false)
			{
				// An unblocked hit shakes the camera, plays Hit_2Anim and takes 10 health; the
				// mana check runs before adding, so 95 becomes 100, then 105, then stays at 105.
				// From zero mana, 20 unblocked hits reach the 100 needed for a power attack.
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);

				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objJagerAI.isBlocking == true)
			{
				objCamera.Shake1();
				// A blocked hit gives no damage and no player mana; it sets the enemy's
				// isBlockHit, which this class never clears, and gives the enemy 5 mana under the
				// same at-or-below-100 rule.
				objJagerAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();

				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					// Enemy mana follows the same cap rule as player mana, so it can end at 105 at
					// most from these hits.
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}
		
		// Level 02 - Raina
		else if(loadedLevel == "Level_02")
		{
			// Not blocking
			if(objRainaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);

				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objRainaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objRainaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();

				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 03 - Dazbog
		else if(loadedLevel == "Level_03")
		{
			// Not blocking
			if(objDazbogAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);

				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objDazbogAI.isBlocking == true)
			{
				objCamera.Shake1();
				objDazbogAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();

				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 04 - Avici
		else if(loadedLevel == "Level_04")
		{
			// Not blocking
			if(objAviciAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objAviciAI.isBlocking == true)
			{
				objCamera.Shake1();
				objAviciAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 05 - Guepadro
		else if(loadedLevel == "Level_05")
		{
			// Not blocking
			if(objGuepadroAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objGuepadroAI.isBlocking == true)
			{
				objCamera.Shake1();
				objGuepadroAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 06 - Khanda
		else if(loadedLevel == "Level_06")
		{
			// Not blocking
			if(objKhandaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objKhandaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objKhandaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 07 - Vulkan
		else if(loadedLevel == "Level_07")
		{
			// Not blocking
			if(objVulkanAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objVulkanAI.isBlocking == true)
			{
				objCamera.Shake1();
				objVulkanAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 08 - Billu
		else if(loadedLevel == "Level_08")
		{
			// Not blocking
			if(objBilluAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objBilluAI.isBlocking == true)
			{
				objCamera.Shake1();
				objBilluAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 09 - Flinn
		else if(loadedLevel == "Level_09")
		{
			// Not blocking
			if(objFlinnAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objFlinnAI.isBlocking == true)
			{
				objCamera.Shake1();
				objFlinnAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 10 - Sabhya
		else if(loadedLevel == "Level_010")
		{
			// Not blocking
			if(objSabhyaAI.isBlocking == false)
			{
				// Level ten branch; it only matches because Start and this test both use the
				// "Level_010" spelling.
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objSabhyaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objSabhyaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 11 - Tani
		else if(loadedLevel == "Level_011")
		{
			// Not blocking
			if(objTaniAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objTaniAI.isBlocking == true)
			{
				objCamera.Shake1();
				objTaniAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 12 - Urushi
		else if(loadedLevel == "Level_012")
		{
			// Not blocking
			if(objUrushiAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objUrushiAI.isBlocking == true)
			{
				objCamera.Shake1();
				objUrushiAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 13 - Erica
		else if(loadedLevel == "Level_013")
		{
			// Not blocking
			if(objEricaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objEricaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objEricaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 14 - Katya
		else if(loadedLevel == "Level_014")
		{
			// Not blocking
			if(objKatyaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_2Anim();
				objAIHealth.AdjustCurrentHealth(-10);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}

			// Blocking
			else if(objKatyaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objKatyaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}
	}
	
	// Determine who gets hit by Attack_02
	private void Attack_02()
	{
		// Every level has different enemies to hit
		// Level 01 - Jager
		if(loadedLevel == "Level_01")
		{
			// Not blocking
			if(objJagerAI.isBlocking == false)
			{
				// Same rules as Attack_01 except that an unblocked hit plays Hit_1Anim and deals 5
				// damage instead of 10, while the player still gains the same 5 mana per hit.
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					// Player mana rises only while it is at or below 100 before the add, capping
					// at 105.
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objJagerAI.isBlocking == true)
			{
				objCamera.Shake1();
				objJagerAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 02 - Raina
		else if(loadedLevel == "Level_02")
		{
			// Not blocking
			if(objRainaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objRainaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objRainaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 03 - Dazbog
		else if(loadedLevel == "Level_03")
		{
			// Not blocking
			if(objDazbogAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}	
			
			// Blocking
			else if(objDazbogAI.isBlocking == true)
			{
				objCamera.Shake1();
				objDazbogAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 04 - Avici
		else if(loadedLevel == "Level_04")
		{
			// Not blocking
			if(objAviciAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objAviciAI.isBlocking == true)
			{
				objCamera.Shake1();
				objAviciAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 05 - Guepadro
		else if(loadedLevel == "Level_05")
		{
			// Not blocking
			if(objGuepadroAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objGuepadroAI.isBlocking == true)
			{
				objCamera.Shake1();
				objGuepadroAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 06 - Khanda
		else if(loadedLevel == "Level_06")
		{
			// Not blocking
			if(objKhandaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objKhandaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objKhandaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 07 - Vulkan
		else if(loadedLevel == "Level_07")
		{
			// Not blocking
			if(objVulkanAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objVulkanAI.isBlocking == true)
			{
				objCamera.Shake1();
				objVulkanAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 08 - Billu
		else if(loadedLevel == "Level_08")
		{
			// Not blocking
			if(objBilluAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objBilluAI.isBlocking == true)
			{
				objCamera.Shake1();
				objBilluAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 09 - Flinn
		else if(loadedLevel == "Level_09")
		{
			// Not blocking
			if(objFlinnAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objFlinnAI.isBlocking == true)
			{
				objCamera.Shake1();
				objFlinnAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 10 - Sabhya
		else if(loadedLevel == "Level_010")
		{
			// Not blocking
			if(objSabhyaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objSabhyaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objSabhyaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 11 - Tani
		else if(loadedLevel == "Level_011")
		{
			// Not blocking
			if(objTaniAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objTaniAI.isBlocking == true)
			{
				objCamera.Shake1();
				objTaniAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 12 - Urushi
		else if(loadedLevel == "Level_012")
		{
			// Not blocking
			if(objUrushiAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objUrushiAI.isBlocking == true)
			{
				objCamera.Shake1();
				objUrushiAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 13 - Erica
		else if(loadedLevel == "Level_013")
		{
			// Not blocking
			if(objEricaAI.isBlocking == false)
			{
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}
			
			// Blocking
			else if(objEricaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objEricaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}

		// Level 14 - Katya
		else if(loadedLevel == "Level_014")
		{
			// Not blocking
			if(objKatyaAI.isBlocking == false)
			{
				// Last level branch; if loadedLevel matches none of the fourteen strings,
				// Attack_02 changes nothing.
				objCamera.Shake2();
				objAIAnimControl.Hit_1Anim();
				objAIHealth.AdjustCurrentHealth(-5);
				
				// 02/11/15
				// Increase mana by 5
				if(UserMana.mana <= 100)
				{
					UserMana.mana = UserMana.mana + 5;
				}
			}

			// Blocking
			else if(objKatyaAI.isBlocking == true)
			{
				objCamera.Shake1();
				objKatyaAI.isBlockHit = true;
				objAIAnimControl.Block_HitAnim();
				
				// Increase mana by 5
				if(AIMana.mana <= 100)
				{
					AIMana.mana = AIMana.mana + 5;
				}
			}
		}
	}

	// Disable Power Attack animation
	private IEnumerator AIPowerHitTimer()
	{
		// The AI animator's current state length is read when the timer starts, right after
		// Power_Attack triggers the enemy's hit animation.
		yield return new WaitForSeconds(objAIAnimControl.aiAnimator.GetCurrentAnimatorStateInfo(0).length);

		// Clears isPowerHit only on the enemy reference for the loaded level, which Start
		// assigned; for any other scene name nothing happens.
		if(loadedLevel == "Level_01")
		{
			objJagerAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_02")
		{
			objRainaAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_03")
		{
			objDazbogAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_04")
		{
			objAviciAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_05")
		{
			objGuepadroAI.isPowerHit = false;
		}
		
		else if(loadedLevel == "Level_06")
		{
			objKhandaAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_07")
		{
			objVulkanAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_08")
		{
			objBilluAI.isPowerHit = false;
		}
		
		else if(loadedLevel == "Level_09")
		{
			objFlinnAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_010")
		{
			objSabhyaAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_011")
		{
			objTaniAI.isPowerHit = false;
		}
		
		else if(loadedLevel == "Level_012")
		{
			objUrushiAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_013")
		{
			objEricaAI.isPowerHit = false;
		}

		else if(loadedLevel == "Level_014")
		{
			objKatyaAI.isPowerHit = false;
		}
	}

	// Determine who gets hit by Power_Attack
	private void Power_Attack()
	{
		// Camera shake, the enemy hit animation, 50 damage and the mana reset at the end happen
		// for every scene; only the AI-specific block in the middle depends on loadedLevel.
		counterPowerAttack += 1;
		
		objCamera.Shake3();

		// The test is on this component's own GameObject name; Unity names objects made by
		// Instantiate with a "(Clone)" suffix.
		if(this.gameObject.name == "Dazbog(Clone)")
		{
			objAIAnimControl.Hit_1Anim();
		}

		else
		{
			objAIAnimControl.Double_HitAnim();
		}

		// Level 01 - Jager
		if(loadedLevel == "Level_01")
		{
			// isPowerHit is set before AIPowerHitTimer starts, and the timer clears it once the
			// enemy's current animation length has passed.
			objJagerAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			// blockCounter and counter are static on the AI class; both are set to the class's
			// MaxNumberofHits.
			JagerAI.blockCounter = JagerAI.MaxNumberofHits;
			JagerAI.counter = JagerAI.MaxNumberofHits;

			// The enemy's canAttack is set to true only when it is not stunned; a stunned enemy
			// keeps its current value.
			if(objJagerAI.isStunned == false)
			{
				objJagerAI.canAttack = true;
			}
		}

		// Level 02 - Raina
		else if(loadedLevel == "Level_02")
		{
			objRainaAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			RainaAI.blockCounter = RainaAI.MaxNumberofHits;
			RainaAI.counter = RainaAI.MaxNumberofHits;
			
			if(objRainaAI.isStunned == false)
			{
				objRainaAI.canAttack = true;
			}
		}

		// Level 03 - Dazbog
		else if(loadedLevel == "Level_03")
		{
			objDazbogAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			DazbogAI.blockCounter = DazbogAI.MaxNumberofHits;
			DazbogAI.counter = DazbogAI.MaxNumberofHits;
			
			if(objDazbogAI.isStunned == false)
			{
				objDazbogAI.canAttack = true;
			}
		}

		// Level 04 - Avici
		else if(loadedLevel == "Level_04")
		{
			objAviciAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			AviciAI.blockCounter = AviciAI.MaxNumberofHits;
			AviciAI.counter = AviciAI.MaxNumberofHits;
			
			if(objAviciAI.isStunned == false)
			{
				objAviciAI.canAttack = true;
			}
		}

		// Level 05 - Guepadro
		else if(loadedLevel == "Level_05")
		{
			objGuepadroAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			GuepadroAI.blockCounter = GuepadroAI.MaxNumberofHits;
			GuepadroAI.counter = GuepadroAI.MaxNumberofHits;
			
			if(objGuepadroAI.isStunned == false)
			{
				objGuepadroAI.canAttack = true;
			}
		}

		// Level 06 - Khanda
		else if(loadedLevel == "Level_06")
		{
			objKhandaAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			KhandaAI.blockCounter = KhandaAI.MaxNumberofHits;
			KhandaAI.counter = KhandaAI.MaxNumberofHits;
			
			if(objKhandaAI.isStunned == false)
			{
				objKhandaAI.canAttack = true;
			}
		}

		// Level 07 - Vulkan
		else if(loadedLevel == "Level_07")
		{
			objVulkanAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			VulkanAI.blockCounter = VulkanAI.MaxNumberofHits;
			VulkanAI.counter = VulkanAI.MaxNumberofHits;
			
			if(objVulkanAI.isStunned == false)
			{
				objVulkanAI.canAttack = true;
			}
		}

		// Level 08 - Billu
		else if(loadedLevel == "Level_08")
		{
			objBilluAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			BilluAI.blockCounter = BilluAI.MaxNumberofHits;
			BilluAI.counter = BilluAI.MaxNumberofHits;
			
			if(objBilluAI.isStunned == false)
			{
				objBilluAI.canAttack = true;
			}
		}

		// Level 09 - Flinn
		else if(loadedLevel == "Level_09")
		{
			objFlinnAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			FlinnAI.blockCounter = FlinnAI.MaxNumberofHits;
			FlinnAI.counter = FlinnAI.MaxNumberofHits;
			
			if(objFlinnAI.isStunned == false)
			{
				objFlinnAI.canAttack = true;
			}
		}

		// Level 10 - Sabhya
		else if(loadedLevel == "Level_010")
		{
			objSabhyaAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			SabhyaAI.blockCounter = SabhyaAI.MaxNumberofHits;
			SabhyaAI.counter = SabhyaAI.MaxNumberofHits;
			
			if(objSabhyaAI.isStunned == false)
			{
				objSabhyaAI.canAttack = true;
			}
		}

		// Level 11 - Tani
		else if(loadedLevel == "Level_011")
		{
			objTaniAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			TaniAI.blockCounter = TaniAI.MaxNumberofHits;
			TaniAI.counter = TaniAI.MaxNumberofHits;
			
			if(objTaniAI.isStunned == false)
			{
				objTaniAI.canAttack = true;
			}
		}

		// Level 12 - Urushi
		else if(loadedLevel == "Level_012")
		{
			objUrushiAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			UrushiAI.blockCounter = UrushiAI.MaxNumberofHits;
			UrushiAI.counter = UrushiAI.MaxNumberofHits;
			
			if(objUrushiAI.isStunned == false)
			{
				objUrushiAI.canAttack = true;
			}
		}

		// Level 13 - Erica
		else if(loadedLevel == "Level_013")
		{
			objEricaAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			EricaAI.blockCounter = EricaAI.MaxNumberofHits;
			EricaAI.counter = EricaAI.MaxNumberofHits;
			
			if(objEricaAI.isStunned == false)
			{
				objEricaAI.canAttack = true;
			}
		}

		// Level 14 - Katya
		else if(loadedLevel == "Level_014")
		{
			objKatyaAI.isPowerHit = true;
			StartCoroutine(AIPowerHitTimer());
			KatyaAI.blockCounter = KatyaAI.MaxNumberofHits;
			KatyaAI.counter = KatyaAI.MaxNumberofHits;
			
			if(objKatyaAI.isStunned == false)
			{
				objKatyaAI.canAttack = true;
			}
		}

		// Power attack damage ignores the enemy's block state.
		objAIHealth.AdjustCurrentHealth(-50);
		// Emptying mana means another power attack needs mana back at 100, which is 20 unblocked
		// normal hits at 5 each.
		UserMana.mana = 0;
	}
	
	// Player Idle animation
	private void Idle()
	{
		isBlocking = false;
		
		// Player is hit, play animation for a few seconds and go back to normal idle state
		if(isHit)
		{
			// IdleTimer clears isHit and isBlockHit only after its wait, so this branch runs on
			// every Idle call until then.
			StartCoroutine(IdleTimer());
		}
		
		else
		{
			// When not hit, the idle animation is requested on each call, which from Update means
			// every frame without a qualifying click.
			animControl.IdleAnim();
		}
	}
}
