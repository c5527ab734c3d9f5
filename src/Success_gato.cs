/*
 * A mouse press over this collider plays the Success Cat clip on Cat_parent.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Success_gato : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		GameObject.Find("Cat_parent").animation.Play("Success Cat");
	}

	public virtual void Main()
	{
	}
}
