/*
 * When the mouse is released over this object, plays the "roarHigh" clip on the trex object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class roar2_dinosaurio : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("trex").animation.Play("roarHigh");
	}
}
