/*
 * Clicking flips the TREX texture and then hides OPCIONES and the five other panel textures, so
 * TREX is the only panel that can remain visible.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Trex : MonoBehaviour
{
	public bool o;

	public Trex()
	{
		o = true;
	}

	public virtual void OnMouseDown()
	{
		if (!GameObject.Find("TREX").guiTexture.enabled)
		{
			GameObject.Find("TREX").guiTexture.enabled = true;
		}
		else
		{
			GameObject.Find("TREX").guiTexture.enabled = false;
		}
		// TREX is left out here so that the result of the toggle survives; every named object must
		// exist and be active, or Find returns null.
		GameObject.Find("OPCIONES").guiTexture.enabled = false;
		GameObject.Find("STEGO").guiTexture.enabled = false;
		GameObject.Find("DIPLO").guiTexture.enabled = false;
		GameObject.Find("TERO").guiTexture.enabled = false;
		GameObject.Find("DILO").guiTexture.enabled = false;
		GameObject.Find("PARA").guiTexture.enabled = false;
	}
}
