/*
 * Clicking toggles the GUI_DILOPHOSAURUS texture and then hides OPCIONES and five other GUI
 * textures, so GUI_DILOPHOSAURUS is the only one of these seven that can stay shown.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Dilophosaurus_call : MonoBehaviour
{
	public bool m;

	public Dilophosaurus_call()
	{
		m = true;
	}

	public virtual void OnMouseDown()
	{
		// Each name is looked up again on every use, and Find returns null for missing or inactive
		// objects, so every named object must exist and be active.
		if (!GameObject.Find("GUI_DILOPHOSAURUS").guiTexture.enabled)
		{
			GameObject.Find("GUI_DILOPHOSAURUS").guiTexture.enabled = true;
		}
		else
		{
			GameObject.Find("GUI_DILOPHOSAURUS").guiTexture.enabled = false;
		}
		GameObject.Find("OPCIONES").guiTexture.enabled = false;
		GameObject.Find("GUI_DIPLODOCUS").guiTexture.enabled = false;
		GameObject.Find("GUI_TERODACTILO").guiTexture.enabled = false;
		GameObject.Find("GUI_TREX").guiTexture.enabled = false;
		GameObject.Find("GUI_PARASAUROLOFUS").guiTexture.enabled = false;
		GameObject.Find("GUI_STEGOSAURUS").guiTexture.enabled = false;
	}
}
