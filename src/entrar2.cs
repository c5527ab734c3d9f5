/*
 * When the mouse is released over this object, plays the "entrar" clip on the OPCIONES object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class entrar2 : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("OPCIONES").animation.Play("entrar");
	}
}
