/*
 * Quits the application whenever OnMouseUpEvent is invoked; this has no effect in the editor.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ClickExit : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void OnMouseUpEvent()
	{
		Application.Quit();
	}
}
