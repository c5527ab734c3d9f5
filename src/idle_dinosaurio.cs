/*
 * When the mouse is pressed on this object, plays the "idleLookAround" clip on the trex object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class idle_dinosaurio : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("trex").animation.Play("idleLookAround");
	}
}
