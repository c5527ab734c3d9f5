/*
 * Clicking flips the DESCRIPCION texture and always hides OPCIONES, leaving the other panel
 * textures unchanged.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class descripcion : MonoBehaviour
{
	public bool q;

	public descripcion()
	{
		q = true;
	}

	public virtual void OnMouseDown()
	{
		if (!GameObject.Find("DESCRIPCION").guiTexture.enabled)
		{
			GameObject.Find("DESCRIPCION").guiTexture.enabled = true;
		}
		else
		{
			GameObject.Find("DESCRIPCION").guiTexture.enabled = false;
		}
		GameObject.Find("OPCIONES").guiTexture.enabled = false;
	}
}
