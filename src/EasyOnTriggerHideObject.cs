/*
 * Deactivates objectToHide when a collider enters this trigger, and can then destroy this trigger
 * object so it fires only once.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
public class EasyOnTriggerHideObject : MonoBehaviour
{
	public GameObject objectToHide;
	public bool destroyMeAfterwards;

	public virtual void OnTriggerEnter()
	{
		objectToHide.SetActive(false);
		if (destroyMeAfterwards) UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
