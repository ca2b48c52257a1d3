/*
 * Runs the pre-fight countdown: the Ready image for two seconds, the Fight image for two more,
 * then fightStart is set true. OnGUI checks startTimer on each pass and starts one Timer coroutine
 * per step, guarded by wait. The public statics expose this state to other classes.
 */
using UnityEngine;
using System.Collections;

public class StartTimer : MonoBehaviour {
	public static int  startTimer = 1;
	public static bool fightStart;
	public static bool wait;
	Texture[] startTimerTexture = new Texture[2];

	void Awake () {
		startTimerTexture[0] = Resources.Load ("UI Elements/In Game/StartTimer/Ready") as Texture;
		startTimerTexture[1] = Resources.Load ("UI Elements/In Game/StartTimer/Fight") as Texture;
		fightStart = false;
		// Awake resets the statics, because they outlive a scene and would otherwise carry a
		// finished countdown into the next fight.
		startTimer = 1;
		wait = false;
	}
	
	// Update is called once per frame
	void Update () {
	}

	IEnumerator Timer(){
		yield return new WaitForSeconds(2.0f);
		startTimer -= 1;
		wait = false;


	}
	void OnGUI(){
		if(startTimer == 1){
			// OnGUI runs several times a frame, so wait keeps it to one Timer per step; e.g.
			// startTimer goes from 1 to 0 after 2 s, then from 0 to -1 after 2 more.
			if(wait == false){
				wait = true;
				StartCoroutine(Timer());
			}
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), startTimerTexture[0], ScaleMode.StretchToFill);
			fightStart = false;
		}
		else if(startTimer == 0){
			if(wait == false){
				wait = true;
				StartCoroutine(Timer());
			}
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), startTimerTexture[1], ScaleMode.StretchToFill);
			fightStart = false;
		}
		else if(startTimer < 0){
			fightStart = true;
		}
	}
}
