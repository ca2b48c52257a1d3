using UnityEngine;

/// <summary>
/// Shakes the main camera around where it stands for a short time, then leaves it there again.
/// Shake1 is light (a blow hits a block), Shake2 harder (a blow lands), Shake3 hardest (a power
/// attack).
/// </summary>
public class CameraShake : MonoBehaviour 
{
	
	private Vector3 restPos;
	public float shakeTime;
	public float shakeAmount;
	float duration = 0.25f;
	
	void Update ()
	{
		if(shakeTime > 0)
		{
			shakeTime -= Time.deltaTime;
			// Swings to the other side of where the camera stood each frame, until the time is up.
			shakeAmount = -shakeAmount;
			if(shakeTime > 0)
				transform.position = restPos + new Vector3(shakeAmount, shakeAmount / 2, 0);
			else
				transform.position = restPos;
		}
	}
	
	public void Shake1()
	{
		Shake(0.05f);
	}
	
	public void Shake2()
	{
		Shake(0.1f);
	}
	
	public void Shake3()
	{
		Shake(0.25f);
	}
	
	void Shake(float amount)
	{
		// A shake that comes during another keeps the place the camera stood before the first.
		if(shakeTime <= 0)
			restPos = transform.position;
		shakeAmount = amount;
		shakeTime = duration;
	}
	
}
