using UnityEngine;

public class CameraMovement : MonoBehaviour 
{
	
	private UnityEngine.GameObject FightCenter;
	public Transform initialPos;
	public Transform finalPos;
	public Transform camInitialPos;
	public int camerPhase;
	float speed = 0.2f;
	
	void Awake () 
	{
		FightCenter = GameObject.FindGameObjectWithTag ("FightCenter");	
	}
	
	void Update ()
	{
		if(camerPhase == 1)
		{
			// Lerp runs from the fixed initialPos with a fixed 0.2, so the camera sits 20% of the
			// way to the target. In phase 0 it stays put.
			transform.position = Vector3.Lerp (initialPos.position, finalPos.position, speed);
		}
		else if(camerPhase == 2)
		{
			transform.position = Vector3.Lerp (initialPos.position, camInitialPos.position, speed);
		}
		
		transform.LookAt (FightCenter.transform);
		
	}
	
	public void PowerAttackMove()
	{
		camerPhase = 1;
	}
	
	public void PowerAttackMoveOut()
	{
		camerPhase = 2;
	}
	
}
