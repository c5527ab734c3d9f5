/*
 * Lays out four named GUITexture objects relative to the screen at start, and each mouse press
 * toggles the animationList texture.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Helpbutton : MonoBehaviour
{
	public bool raptor;

	public Helpbutton()
	{
		raptor = true;
	}

	public virtual void Start()
	{
		
		// Widths and heights both scale with Screen.width, which keeps the buttons square.
		GameObject.Find("leftButton").guiTexture.pixelInset = new Rect(Screen.width*0.2f, Screen.height*0.1f, Screen.width*0.05f,Screen.width*0.05f);
		GameObject.Find("rightButton").guiTexture.pixelInset = new Rect(Screen.width*0.8f, Screen.height*0.1f,Screen.width*0.05f,Screen.width*0.05f);

		GameObject.Find("helpbutton").guiTexture.pixelInset = new Rect(Screen.width*0.9f, Screen.height*0.8f,Screen.width*0.06f,Screen.width*0.06f);
		// The texture is centered, 90% of screen height, with a 313:349 width ratio; on 1920×1080
		// that is about 872 wide at x≈524.
		GameObject.Find("animationList").guiTexture.pixelInset = new Rect(Screen.width/2 - Screen.height*0.9f*313/349/2, Screen.height*0.05f, Screen.height*0.9f*313/349, Screen.height*0.9f);
	}
	
	public virtual void OnMouseDown()
	{
	
		if(!GameObject.Find("animationList").guiTexture.enabled)
			GameObject.Find("animationList").guiTexture.enabled = true;
		else
			GameObject.Find("animationList").guiTexture.enabled = false;
	}

	public virtual void Main()
	{
	}
}
