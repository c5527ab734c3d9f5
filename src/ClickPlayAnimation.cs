/*
 * Plays a chosen legacy Animation when OnMouseUpEvent runs, and with destroyMeAfterwards set,
 * waits one clip length before destroying this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ClickPlayAnimation : MonoBehaviour
{
	public Animation animationToPlay;
	public bool destroyMeAfterwards;

	public virtual void Start()
	{
		// Turned off so the clip starts on the click rather than when the scene loads.
		animationToPlay.playAutomatically = false;
	}

	public virtual IEnumerator OnMouseUpEvent()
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
