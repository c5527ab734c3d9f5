/*
 * Every frame, turns this object about its vertical axis to face the main camera.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class lookatcamera : MonoBehaviour
{
	public virtual void Update()
	{
		var vector = Camera.main.transform.position - transform.position;
		// Zeroing the height keeps the object upright: with the object at (0,0,0) and the camera
		// at (3,5,4), the direction becomes (3,0,4).
		vector.y = 0;
		transform.rotation = Quaternion.LookRotation(vector);
	}
}
