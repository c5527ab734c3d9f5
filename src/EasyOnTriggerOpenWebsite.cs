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
		var x = true;
		if (websiteURL.IndexOf("http://") == -1 && websiteURL.IndexOf("https://") == -1) {
			websiteURL = RuntimeServices.op_Addition("http://",websiteURL);
			Debug.Log(websiteURL);
		}
		Application.OpenURL(websiteURL);
		if (destroyMeAfterwards == x) UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
