/*
 * Activates objectToShow when a collider enters the trigger, and can then destroy this object.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
public class EasyOnTriggerShowObject : MonoBehaviour
{
	public GameObject objectToShow;
	public bool hideBeforeShow;
	public bool destroyMeAfterwards;

	public EasyOnTriggerShowObject()
	{
		hideBeforeShow = true;
	}

	public virtual void OnTriggerEnter()
	{
		// Calling SetActive(true) on an object that is already active has no effect, so repeated
		// entries change nothing.
		objectToShow.SetActive(true);
		if (destroyMeAfterwards) UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
