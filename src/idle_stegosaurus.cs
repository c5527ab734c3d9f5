/*
 * When the mouse is released over this object, plays the "idle2" clip on the stegosaurus object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class idle_stegosaurus : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("stegosaurus").animation.Play("idle2");
	}
}
