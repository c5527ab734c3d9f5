/*
 * Holds four diplodocus clips and a shared volume, and each method plays one of them once at this
 * object's position.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sonido_diplodocus : MonoBehaviour
{
	public AudioClip idle;

	public AudioClip walk;

	public AudioClip eathigh;

	public AudioClip eatdown;

	/// <summary>
	/// Volume from 0 to 1 for every clip; it defaults to 0.5 unless set in the inspector.
	/// </summary>
	public float level;

	public sonido_diplodocus()
	{
		level = 0.5f;
	}

	public virtual void diplodocus_idle()
	{
		// Each call spawns its own temporary audio source, so repeated calls overlap instead of
		// restarting the sound.
		AudioSource.PlayClipAtPoint(idle, transform.position, level);
	}

	public virtual void diplodocus_walk()
	{
		AudioSource.PlayClipAtPoint(walk, transform.position, level);
	}

	public virtual void diplodocus_eathigh()
	{
		AudioSource.PlayClipAtPoint(eathigh, transform.position, level);
	}

	public virtual void diplodocus_eatdown()
	{
		AudioSource.PlayClipAtPoint(eatdown, transform.position, level);
	}
}
