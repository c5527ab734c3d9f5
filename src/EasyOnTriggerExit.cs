/*
 * Quits the application as soon as anything enters the required box collider's trigger.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
public class EasyOnTriggerExit : MonoBehaviour
{
	public virtual void OnTriggerEnter()
	{
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}
