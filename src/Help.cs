/*
 * Clicking flips the OPCIONES texture between shown and hidden and always hides the six textures
 * TREX, STEGO, DIPLO, TERO, DILO and PARA.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Help : MonoBehaviour
{
	public bool n;

	public Help()
	{
		n = true;
	}

	public virtual void OnMouseDown()
	{
		if (!GameObject.Find("OPCIONES").guiTexture.enabled)
		{
			GameObject.Find("OPCIONES").guiTexture.enabled = true;
		}
		else
		{
			GameObject.Find("OPCIONES").guiTexture.enabled = false;
		}
		// OPCIONES is not in this list, so the toggle above is kept.
		GameObject.Find("TREX").guiTexture.enabled = false;
		GameObject.Find("STEGO").guiTexture.enabled = false;
		GameObject.Find("DIPLO").guiTexture.enabled = false;
		GameObject.Find("TERO").guiTexture.enabled = false;
		GameObject.Find("DILO").guiTexture.enabled = false;
		GameObject.Find("PARA").guiTexture.enabled = false;
	}
}
