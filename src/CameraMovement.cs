using UnityEngine;

public class CameraMovement : MonoBehaviour 
{
	
	private UnityEngine.GameObject FightCenter;
	public Transform initialPos;
	public Transform finalPos;
	public Transform camInitialPos;
	public int cameraPhase;
	float speed = 0.2f;
	
	void Awake () 
	{
		FightCenter = GameObject.FindGameObjectWithTag ("FightCenter");	
	}
	
	void Update ()
	{
		if(cameraPhase == 1)
		{
			// Each frame the camera covers 20% of what is left of the way to the target, so it
			// glides there. In phase 0 it stays put.
			transform.position = Vector3.Lerp (transform.position, finalPos.position, speed);
		}
		else if(cameraPhase == 2)
		{
			transform.position = Vector3.Lerp (transform.position, camInitialPos.position, speed);
		}
		
		transform.LookAt (FightCenter.transform);
		
	}
	
	public void PowerAttackMove()
	{
		cameraPhase = 1;
	}
	
	public void PowerAttackMoveOut()
	{
		cameraPhase = 2;
	}
	
}
