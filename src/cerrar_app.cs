/*
 * Quits the application when the mouse is released over this object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class cerrar_app : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		Application.Quit();
	}
}
