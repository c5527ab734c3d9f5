/*
 * At start, disables the GUITexture attached to this object, so it begins invisible.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hide4 : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
	}
}
