/*
 * Plays animationToPlay when a collider enters the trigger. The method is a coroutine so that,
 * with destroyMeAfterwards set, it can wait one clip length before destroying this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
public class EasyOnTriggerPlayAnimation : MonoBehaviour
{
	public Animation animationToPlay;
	public bool destroyMeAfterwards;

	public virtual IEnumerator OnTriggerEnter()
	{
		animationToPlay.Play();
		if (destroyMeAfterwards) {
			yield return new WaitForSeconds(animationToPlay.clip.length);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
