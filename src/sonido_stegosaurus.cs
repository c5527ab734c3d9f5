/*
 * Holds five stegosaurus clips and a volume, and each public method plays one of them once at this
 * object's current position.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sonido_stegosaurus : MonoBehaviour
{
	public AudioClip idle;

	public AudioClip attack1;

	public AudioClip attack2;

	public AudioClip attack2step;

	public AudioClip run;

	/// <summary>
	/// Volume passed to every call, from 0 to 1; it defaults to 0.5 unless the inspector sets
	/// another value.
	/// </summary>
	public float level;

	public sonido_stegosaurus()
	{
		level = 0.5f;
	}

	public virtual void stegosaurus_idle()
	{
		// A temporary audio source is created at the position read now, so the sound does not
		// follow the object.
		AudioSource.PlayClipAtPoint(idle, transform.position, level);
	}

	public virtual void stegosaurus_attack1()
	{
		AudioSource.PlayClipAtPoint(attack1, transform.position, level);
	}

	public virtual void stegosaurus_attack2()
	{
		AudioSource.PlayClipAtPoint(attack2, transform.position, level);
	}

	/// <summary>
	/// This method plays the attack2step clip.
	/// </summary>
	public virtual void stegosaurus_attack3step()
	{
		AudioSource.PlayClipAtPoint(attack2step, transform.position, level);
	}

	public virtual void stegosaurus_run()
	{
		AudioSource.PlayClipAtPoint(run, transform.position, level);
	}
}
