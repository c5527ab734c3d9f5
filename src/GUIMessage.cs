/*
 * Draws a fixed instruction text in an automatic-layout text area on every GUI pass, which can
 * happen several times per frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GUIMessage : MonoBehaviour
{
	public virtual void OnGUI()
	{
		GUILayout.TextArea("Click on the 3D objects to test their click sensors. To try the Exit example you need to Build this scene. To try Load Level, ensure you have added the level you want to load in the Build Settings");
	}
}
