/*
 * Opens websiteURL with the system's handler when a collider enters the trigger, and can then
 * destroy this object.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
public class EasyOnTriggerOpenWebsite : MonoBehaviour
{
	public string websiteURL;
	public bool destroyMeAfterwards;

	public EasyOnTriggerOpenWebsite()
	{
		websiteURL = "http://www.google.com";
	}

	public virtual void OnTriggerEnter()
	{
		// The scheme is searched for anywhere in the string, not only at its start. The prefixed
		// value is written back to the field, so later entries skip this branch.
		if (websiteURL.IndexOf("http://") == -1 && websiteURL.IndexOf("https://") == -1) {
			websiteURL = "http://" + websiteURL;
			Debug.Log(websiteURL);
		}
		Application.OpenURL(websiteURL);
		if (destroyMeAfterwards) UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
