/*
 * Plays soundToPlay through the required AudioSource when a collider enters the trigger, and can
 * destroy this object once the clip's length has passed. Main caches the AudioSource and assigns
 * the clip, and OnTriggerEnter relies on theAudio having been set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
[RequireComponent(typeof(BoxCollider))]
[RequireComponent(typeof(AudioSource))]
public class EasyOnTriggerPlaySound : MonoBehaviour
{
	public AudioClip soundToPlay;
	AudioSource theAudio;
	public bool destroyMeAfterwards;

	public virtual IEnumerator OnTriggerEnter()
	{
		theAudio.Play();
		if (destroyMeAfterwards) {
			// The delay comes from soundToPlay's length, the clip that the AudioSource plays.
			yield return new WaitForSeconds(soundToPlay.length);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
		// audio is the legacy shortcut to this object's AudioSource component.
		theAudio = audio;
		theAudio.clip = soundToPlay;
	}
}
