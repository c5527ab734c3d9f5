/*
 * Rotates this object every frame by the three per-axis speeds in degrees per second; by default
 * it turns 90 about X.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class PlantPack_RotateThis : MonoBehaviour
{
	public float rotationSpeedX;
	public float rotationSpeedY;
	public float rotationSpeedZ;
	public Vector3 rotationVector;
	
	public PlantPack_RotateThis()
	{
		rotationSpeedX = 90;
		rotationVector = new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ);
	}

	public virtual void Update()
	{
		// Scaling by deltaTime keeps the rate independent of frame rate.
		transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
