/*
 * Marks this object in Awake so it survives later scene loads.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class dontdestroy : MonoBehaviour
{
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
	}

	public virtual void Main()
	{
	}
}
