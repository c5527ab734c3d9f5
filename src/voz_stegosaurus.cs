/*
 * When the mouse is pressed, plays SoundSource's AudioSource from the start; SoundSource must be
 * assigned and must have one.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class voz_stegosaurus : MonoBehaviour
{
	public GameObject SoundSource;

	public virtual void OnMouseDown()
	{
		SoundSource.audio.Play();
	}
}
