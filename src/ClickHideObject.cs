/*
 * When OnMouseUpEvent runs, it deactivates the chosen object and, if destroyMeAfterwards is set,
 * also destroys this object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ClickHideObject : MonoBehaviour
{
	public GameObject objectToHide;

	public bool destroyMeAfterwards;

	public virtual void Start()
	{
	}

	public virtual void OnMouseUpEvent()
	{
		// objectToHide must be assigned in the inspector; otherwise this line throws before the
		// destroy step.
		objectToHide.SetActive(false);
		if (destroyMeAfterwards)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
