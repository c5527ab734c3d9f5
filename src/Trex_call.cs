/*
 * Clicking flips the TREX texture and then hides OPCIONES, STEGO, DIPLO, TERO, DILO and PARA,
 * leaving at most TREX shown among these panels.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Trex_call : MonoBehaviour
{
	public bool p;

	public Trex_call()
	{
		p = true;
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
		// The toggled texture is not in this list; adding it would make every click end with TREX
		// hidden.
		GameObject.Find("OPCIONES").guiTexture.enabled = false;
		GameObject.Find("STEGO").guiTexture.enabled = false;
		GameObject.Find("DIPLO").guiTexture.enabled = false;
		GameObject.Find("TERO").guiTexture.enabled = false;
		GameObject.Find("DILO").guiTexture.enabled = false;
		GameObject.Find("PARA").guiTexture.enabled = false;
	}
}
