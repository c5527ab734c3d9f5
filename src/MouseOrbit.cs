/*
 * Orbits the camera around target while the left button is held: Update sets navigation, and
 * LateUpdate turns mouse motion into yaw and clamped pitch and then repositions the camera.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[AddComponentMenu("Camera-Control/Mouse Orbit")]
public class MouseOrbit : MonoBehaviour
{
	public Transform target;
	public float distance;
	public float xSpeed;
	public float ySpeed;
	public int yMinLimit;
	public int yMaxLimit;
	private float x;
	private float y;

	public bool navigation;

	public MouseOrbit()
	{
		distance = 10f;
		xSpeed = 250f;
		ySpeed = 120f;
		yMinLimit = -20;
		yMaxLimit = 80;
	}

	public virtual void Start()
	{
		var angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
		// Freezing rotation stops physics from fighting the scripted orientation.
		if (rigidbody) rigidbody.freezeRotation = true;
	}

	public virtual void Update()
	{
		// camera can only move with a mouse drag
		if(Input.GetMouseButtonDown(0))
		    navigation=true;
		if(Input.GetMouseButtonUp(0))
		    navigation = false;
	}

	public virtual void LateUpdate()
	{
		if (target && navigation)
		{
			x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
			y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
			y = ClampAngle(y, yMinLimit, yMaxLimit);
			var rotation = Quaternion.Euler(y, x, 0);
			// The camera sits 3 units up and distance units back in the rotated frame, aiming at a
			// point 3 units above target.
			var position = rotation * new Vector3(0, 3, -distance) + target.position;

			transform.rotation = rotation;
			transform.position = position;
		}
	}

	public static float ClampAngle(float angle, float min, float max)
	{
		// Shifts the angle by one turn only, so 400 becomes 40, before clamping.
		if (angle < -360) angle += 360;
		if (angle > 360) angle -= 360;
		return Mathf.Clamp(angle, min, max);
	}
	public virtual void Main()
	{
	}
}
