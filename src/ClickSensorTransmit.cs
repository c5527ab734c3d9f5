using System;

using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// ClickSensor adds this to its parent, the object with the collider. Each mouse event that the
/// parent gets goes on, as OnMouse...Event, to every ClickSensor among its children whose detect
/// flag is set, and so to the actions beside that sensor.
/// </summary>
[Serializable]
public class ClickSensorTransmit : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Transmit("OnMouseDownEvent", sensor => sensor.detectMouseDown);
	}

	public virtual void OnMouseUp()
	{
		Transmit("OnMouseUpEvent", sensor => sensor.detectMouseUp);
	}

	public virtual void OnMouseDrag()
	{
		Transmit("OnMouseDragEvent", sensor => sensor.detectMouseDrag);
	}

	public virtual void OnMouseEnter()
	{
		Transmit("OnMouseEnterEvent", sensor => sensor.detectMouseEnter);
	}

	public virtual void OnMouseExit()
	{
		Transmit("OnMouseExitEvent", sensor => sensor.detectMouseExit);
	}

	private void Transmit(string message, Predicate<ClickSensor> detects)
	{
		foreach (var sensor in gameObject.GetComponentsInChildren<ClickSensor>())
		{
			if (detects(sensor)) sensor.gameObject.SendMessage(message);
		}
	}
}
