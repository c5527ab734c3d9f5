/*
 * When the mouse is pressed on this object, plays the "run" clip on the stegosaurus object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Run_stegosaurus : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("stegosaurus").animation.Play("run");
	}
}
