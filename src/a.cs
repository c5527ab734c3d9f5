/*
 * When the mouse is released over this object, plays the "roarThreat" clip on the trex object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class a : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("trex").animation.Play("roarThreat");
	}
}
