/*
 * A mouse release over this collider plays the Idle Cat clip on the object named Cat.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class boton_gato : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("Cat").animation.Play("Idle Cat");
	}

	public virtual void Main()
	{
	}
}
