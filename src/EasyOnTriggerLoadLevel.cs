/*
 * Loads the scene named sceneFileName when a collider enters the trigger, and can then destroy
 * this object.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
public class EasyOnTriggerLoadLevel : MonoBehaviour
{
	public string sceneFileName;
	public bool destroyMeAfterwards;

	public EasyOnTriggerLoadLevel()
	{
		// Default scene name; LoadLevel can only find a scene that is listed in the build
		// settings.
		sceneFileName = "Level2";
	}

	public virtual void OnTriggerEnter()
	{
		Application.LoadLevel(sceneFileName);
		if (destroyMeAfterwards) UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Main()
	{
	}
}
