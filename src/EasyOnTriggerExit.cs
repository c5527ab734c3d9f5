using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
public class EasyOnTriggerExit : MonoBehaviour
{
	public override void OnTriggerEnter()
	{
		// Any collider entering this trigger quits the application.
		Application.Quit();
	}

	public override void Main()
	{
	}
}
