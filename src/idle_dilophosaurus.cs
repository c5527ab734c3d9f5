/*
 * When the mouse is pressed on this object, plays the "idle" clip on the diloHDAnims object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class idle_dilophosaurus : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("diloHDAnims").animation.Play("idle");
	}
}
