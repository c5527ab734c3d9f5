/*
 * Clicking flips the DIPLO texture and then hides OPCIONES plus the TREX, STEGO, TERO, DILO and
 * PARA textures, leaving DIPLO as the only panel that may be shown.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class diplo : MonoBehaviour
{
	public bool stego;

	public diplo()
	{
		stego = true;
	}

	public virtual void OnMouseDown()
	{
		if (!GameObject.Find("DIPLO").guiTexture.enabled)
		{
			GameObject.Find("DIPLO").guiTexture.enabled = true;
		}
		else
		{
			GameObject.Find("DIPLO").guiTexture.enabled = false;
		}
		// DIPLO is deliberately missing here so that its new state from the toggle is kept.
		GameObject.Find("OPCIONES").guiTexture.enabled = false;
		GameObject.Find("TREX").guiTexture.enabled = false;
		GameObject.Find("STEGO").guiTexture.enabled = false;
		GameObject.Find("TERO").guiTexture.enabled = false;
		GameObject.Find("DILO").guiTexture.enabled = false;
		GameObject.Find("PARA").guiTexture.enabled = false;
	}
}
