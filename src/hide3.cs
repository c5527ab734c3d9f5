/*
 * Turns off this object's GUITexture in Start, and the empty Update does nothing.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hide3 : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
	}
}
