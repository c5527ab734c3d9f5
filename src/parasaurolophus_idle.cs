/*
 * When the mouse is released over this object, plays the "idle" clip on the parasaurolophusAnims
 * object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class parasaurolophus_idle : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("parasaurolophusAnims").animation.Play("idle");
	}
}
