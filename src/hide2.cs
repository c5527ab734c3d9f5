/*
 * Hides the GUITexture on this object when it starts; this object needs that component.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hide2 : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
	}
}
