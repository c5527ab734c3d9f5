/*
 * When the mouse is pressed, plays the AudioSource on SoundSource, and restarts it if it is
 * already playing.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class voz_dinosaurio : MonoBehaviour
{
	public GameObject SoundSource;

	public virtual void OnMouseDown()
	{
		SoundSource.audio.Play();
	}
}
