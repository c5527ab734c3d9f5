/*
 * Spins this object about Y by speed degrees on each physics step, so the turn rate follows the
 * fixed timestep.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Light_Rotation : MonoBehaviour
{
	public float speed;

	public Light_Rotation()
	{
		speed = 1f;
	}

	public virtual void FixedUpdate()
	{
		transform.Rotate(0, speed, 0);
	}

	public virtual void Main()
	{
	}
}
