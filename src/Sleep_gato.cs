/*
 * A mouse release over this collider plays the Sleep Cat clip on Cat_parent.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Sleep_gato : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("Cat_parent").animation.Play("Sleep Cat");
	}

	public virtual void Main()
	{
	}
}
