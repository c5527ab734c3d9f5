/*
 * When the mouse is pressed on this object, plays the "attack1" clip on the parasaurolophusAnims
 * object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class parasaurolophus_attack : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("parasaurolophusAnims").animation.Play("attack1");
	}
}
