/*
 * On start, adds a component named ClickSensorTransmit to the parent object. The five detect flags
 * are only stored here, and the event handlers are empty virtual methods.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ClickSensor : MonoBehaviour
{
	public bool detectMouseDown;
	public bool detectMouseUp;
	public bool detectMouseDrag;
	public bool detectMouseEnter;
	public bool detectMouseExit;

	public virtual void Start()
	{
		// The string form of AddComponent looks the type up by name at run time; an object with no
		// parent throws here.
		transform.parent.gameObject.AddComponent("ClickSensorTransmit");
	}

	public virtual void OnMouseDownEvent()
	{
	}

	public virtual void OnMouseUpEvent()
	{
	}

	public virtual void OnMouseDragEvent()
	{
	}

	public virtual void OnMouseEnterEvent()
	{
	}

	public virtual void OnMouseExitEvent()
	{
	}

	public virtual void Main()
	{
	}
}
