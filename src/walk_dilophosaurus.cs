/*
 * When the mouse is released over this object, plays the "walkN" clip on the diloHDAnims object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class walk_dilophosaurus : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("diloHDAnims").animation.Play("walkN");
	}
}
