/*
 * Each release over this object alternates between playing "entrar" and "salir" on OPCIONES, and
 * currentState remembers which clip comes next.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class animationsamebutton : MonoBehaviour
{
	/// <summary>
	/// A value of 0 plays entrar next and 1 plays salir next; any other value makes clicks do
	/// nothing.
	/// </summary>
	public int currentState;

	public virtual void OnMouseUp()
	{
		if (0 == this.currentState)
		{
			GameObject.Find("OPCIONES").animation.Play("entrar");
			currentState = 1;
		}
		else
		{
			if (1 == this.currentState)
			{
				GameObject.Find("OPCIONES").animation.Play("salir");
				currentState = 0;
			}
		}
	}
}
