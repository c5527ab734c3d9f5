/*
 * When the mouse is released over this object, plays the "cola" clip on the stegosaurus object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Attack_stegosaurus : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("stegosaurus").animation.Play("cola");
	}
}
