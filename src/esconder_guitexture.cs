/*
 * Turns off this object's renderer when Main runs, hiding it without deactivating it.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class esconder_guitexture : MonoBehaviour
{
	public virtual void Main()
	{
		renderer.enabled = false;
	}
}
