/*
 * When the mouse is released over this object, plays the "fly" clip on the pterodactyle object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Fly_pterodactyle : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("pterodactyle").animation.Play("fly");
	}
}
