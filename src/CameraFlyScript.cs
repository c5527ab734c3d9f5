/*
 * Moves this object along its own forward axis every frame at Speed units per second, 2 by
 * default.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class CameraFlyScript : MonoBehaviour
{
	public int Speed;

	public CameraFlyScript()
	{
		Speed = 2;
	}

	public virtual void Update()
	{
		transform.Translate(Vector3.forward * Time.deltaTime * Speed);
	}

	public virtual void Main()
	{
	}
}
