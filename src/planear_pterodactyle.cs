/*
 * When the mouse is pressed on this object, plays the "soar" clip on the pterodactyle object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class planear_pterodactyle : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("pterodactyle").animation.Play("soar");
	}
}
