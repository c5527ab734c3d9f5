/*
 * Draws the riddle texture while a collider tagged Player stays in this trigger, and stops drawing
 * when it leaves.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GUIAppear : MonoBehaviour
{
	bool guiShow;
	public Texture riddle;

	public virtual void OnTriggerStay(Collider Col)
	{
		
		if (Col.tag == "Player")
		guiShow = true;
	}

	public virtual void OnTriggerExit(Collider Col)
	{
		
		if (Col.tag == "Player")
		guiShow = false;
	}

	public virtual void OnGUI()
	{
		// The size stays fixed at 1024×512 while the position scales with the screen; on 1920×1080
		// the top-left corner is about (427, 270).
		if (guiShow) GUI.DrawTexture(new Rect(Screen.width/4.5f, Screen.height/4, 1024, 512), riddle);
	}

	public virtual void Main()
	{
	}
}
