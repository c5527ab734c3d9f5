/*
 * When the mouse is released over this object, plays the "eatGround" clip on the diplodocusAnims
 * object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class eatdown_diplodocus : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("diplodocusAnims").animation.Play("eatGround");
	}
}
