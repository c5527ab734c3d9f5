using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class l : MonoBehaviour
{
	public override void Start()
	{
	}

	public override void Update()
	{
	}

	public override void Main()
	{
	}
}
