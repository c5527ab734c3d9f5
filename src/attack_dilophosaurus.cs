/*
 * When the mouse is released over this object, plays the "attackSpit" clip on the diloHDAnims
 * object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class attack_dilophosaurus : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("diloHDAnims").animation.Play("attackSpit");
	}
}
