/*
 * Disables the GUITexture on this object when the scene starts; no further behavior follows.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hide6 : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
	}
}
