/*
 * When the mouse is released over this object, plays the "walkFW" clip on the trex object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class walk_dinosaurio : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("trex").animation.Play("walkFW");
	}
}
