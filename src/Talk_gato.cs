/*
 * A mouse release over this collider plays the Talk Cat clip on Cat_parent.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Talk_gato : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		GameObject.Find("Cat_parent").animation.Play("Talk Cat");
	}

	public virtual void Main()
	{
	}
}
