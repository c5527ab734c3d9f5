/*
 * Clicking flips the STEGO texture and then hides OPCIONES plus the TREX, DIPLO, TERO, DILO and
 * PARA textures, so STEGO is the only panel that can stay shown.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class stego : MonoBehaviour
{
	public bool t;

	public stego()
	{
		t = true;
	}

	public virtual void OnMouseDown()
	{
		if (!GameObject.Find("STEGO").guiTexture.enabled)
		{
			GameObject.Find("STEGO").guiTexture.enabled = true;
		}
		else
		{
			GameObject.Find("STEGO").guiTexture.enabled = false;
		}
		// STEGO is not listed here, which keeps the result of the toggle above.
		GameObject.Find("OPCIONES").guiTexture.enabled = false;
		GameObject.Find("TREX").guiTexture.enabled = false;
		GameObject.Find("DIPLO").guiTexture.enabled = false;
		GameObject.Find("TERO").guiTexture.enabled = false;
		GameObject.Find("DILO").guiTexture.enabled = false;
		GameObject.Find("PARA").guiTexture.enabled = false;
	}
}
