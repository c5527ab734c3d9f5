/*
 * When the mouse is pressed on this object, plays the "idle" clip on the diplodocusAnims object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class idle_diplodocus : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("diplodocusAnims").animation.Play("idle");
	}
}
