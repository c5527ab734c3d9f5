/*
 * When the mouse is released over this object's collider, plays the "relinchar" clip on the
 * stegosaurus object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Attack2_stegosaurus : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("stegosaurus").animation.Play("relinchar");
	}
}
