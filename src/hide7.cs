/*
 * Starts with this object's GUITexture disabled; the per-frame Update is empty.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class hide7 : MonoBehaviour
{
	public virtual void Start()
	{
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
	}
}
