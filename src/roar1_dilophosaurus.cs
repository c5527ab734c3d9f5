/*
 * When the mouse is released over this object, plays the "smell" clip on the diloHDAnims object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class roar1_dilophosaurus : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("diloHDAnims").animation.Play("smell");
	}
}
