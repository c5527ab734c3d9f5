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

	public override void Start()
	{
		// This object must have a parent: ClickSensorTransmit is added to the parent when this
		// starts.
		transform.parent.gameObject.AddComponent("ClickSensorTransmit");
	}

	public override void OnMouseDownEvent()
	{
	}

	public override void OnMouseUpEvent()
	{
	}

	public override void OnMouseDragEvent()
	{
	}

	public override void OnMouseEnterEvent()
	{
	}

	public override void OnMouseExitEvent()
	{
	}

	public override void Main()
	{
	}
}
