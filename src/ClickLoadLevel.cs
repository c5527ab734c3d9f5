/*
 * When OnMouseUpEvent runs, it loads the scene named in sceneFileName and can also destroy this
 * object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ClickLoadLevel : MonoBehaviour
{
	public string sceneFileName;

	public bool destroyMeAfterwards;

	public ClickLoadLevel()
	{
		// This is only a default; a value saved in the inspector replaces it when the component is
		// deserialized.
		sceneFileName = "Level2";
	}

	public virtual void Start()
	{
	}

	public virtual void OnMouseUpEvent()
	{
		// LoadLevel can load the scene only if it is listed in the build settings.
		Application.LoadLevel(sceneFileName);
		if (destroyMeAfterwards)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
