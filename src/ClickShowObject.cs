/*
 * Keeps objectToHide inactive from Start by default, then activates it when OnMouseUpEvent runs
 * and can destroy itself afterwards.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ClickShowObject : MonoBehaviour
{
	public GameObject objectToHide;
	public bool hideBeforeShow;
	public bool destroyMeAfterwards;

	public ClickShowObject()
	{
		hideBeforeShow = true;
	}

	public virtual void Start()
	{
		if (hideBeforeShow) objectToHide.SetActive(false);
	}

	public virtual void OnMouseUpEvent()
	{
		// Despite its name, objectToHide is the object this script reveals.
		objectToHide.SetActive(true);
		if (destroyMeAfterwards) UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
