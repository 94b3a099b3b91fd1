using System;
using UnityEngine;

[Serializable]
public class CarCamAround : MonoBehaviour
{
	public Transform target;
	
	private float distance = 5.0f;
	private float heightDamping = 2.0f;
	private float rotationDamping = 3.0f;
	private Vector3 lastPos=Vector3.zero;
    private Vector3 currentVelocity=Vector3.zero;

	private float wantedRotationAngle;

	public float rot;

	
	/// <summary>
	/// Runs after Update, so the car has already moved this frame.
	/// </summary>
	public virtual void  LateUpdate ()
	{
			
			if (!target)
				return;
		
			// Calculate the current velocity of the target car
			Vector3 velocity = (target.position - lastPos) / Time.deltaTime;
			velocity.y =0;
			lastPos = target.position;
			
			rot += Time.deltaTime;
            // Orbit angle starts at -45 degrees and falls 30 degrees per second of elapsed time,
            // e.g. -105 after two seconds.
            wantedRotationAngle = -45-rot*30;

			// Calculate the current rotation angles
			float wantedHeight = 30;

			float currentHeight = transform.position.y;
			float currentRotationAngle = wantedRotationAngle;
			// Damp the height
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping* Time.deltaTime);
		
			// Convert the angle into a rotation
			Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
			// Set the position of the camera on the x-z plane to:
			// distance meters behind the target
			Vector3 p = target.position;
			p -= currentRotation * Vector3.forward * distance;
			p.y = currentHeight;
			// Lerp clamps t, so frames longer than 0.1 s snap straight to the goal.
			transform.position = Vector3.Lerp(transform.position,p,Time.deltaTime*10);
			
			// Always look at the target
			var groundPoint = target.position;
			groundPoint.y = 0;
			transform.LookAt (groundPoint);
		
	}

}
