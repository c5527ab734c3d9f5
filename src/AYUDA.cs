/*
 * A mouse press on this object's collider activates the OPCIONES object, but only while showButton
 * is set.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class AYUDA : MonoBehaviour
{
	public bool showButton;

	public virtual void OnMouseDown()
	{
		var opciones = GameObject.Find("OPCIONES");
		if(showButton) opciones.active = true;
	}

	public virtual void Main()
	{
	}
}
