/*
 * Makes this object's GUITexture invisible once, in Start; Update is empty.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hide5 : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
	}
}
