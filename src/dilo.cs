/*
 * Clicking flips the DILO texture, then hides OPCIONES and the TREX, STEGO, DIPLO, TERO and PARA
 * textures, so DILO is the only panel that can stay visible.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class dilo : MonoBehaviour
{
	public bool r;

	public dilo()
	{
		r = true;
	}

	public virtual void OnMouseDown()
	{
		if (!GameObject.Find("DILO").guiTexture.enabled)
		{
			GameObject.Find("DILO").guiTexture.enabled = true;
		}
		else
		{
			GameObject.Find("DILO").guiTexture.enabled = false;
		}
		// DILO is absent from this list; putting it here would undo the toggle above.
		GameObject.Find("OPCIONES").guiTexture.enabled = false;
		GameObject.Find("TREX").guiTexture.enabled = false;
		GameObject.Find("STEGO").guiTexture.enabled = false;
		GameObject.Find("DIPLO").guiTexture.enabled = false;
		GameObject.Find("TERO").guiTexture.enabled = false;
		GameObject.Find("PARA").guiTexture.enabled = false;
	}
}
