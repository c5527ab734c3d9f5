/*
 * An empty behaviour: Start, Update and Main all have no body.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class l : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
