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
		var x = true;
		// hideBeforeShow defaults to true, so the target starts hidden and the click reveals it.
		if (hideBeforeShow == x) objectToHide.SetActive(false);
	}

	public virtual void OnMouseUpEvent()
	{
		var x = true;
		objectToHide.SetActive(true);
		if (destroyMeAfterwards == x) UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
