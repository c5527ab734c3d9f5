/*
 * Disables this object's GUITexture once at start, so the object starts hidden; Update does
 * nothing.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hide : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
	}
}
