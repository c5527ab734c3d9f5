/*
 * When the mouse is pressed on this object, plays the "barkAlert" clip on the parasaurolophusAnims
 * object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class parasaurolophus_bark : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("parasaurolophusAnims").animation.Play("barkAlert");
	}
}
