/*
 * Keeps four parasaurolophus clips and a volume, and each public method plays one clip once where
 * this object currently stands.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sonido_parasaurolophus : MonoBehaviour
{
	public AudioClip idle;

	public AudioClip walk;

	public AudioClip attack;

	public AudioClip bark;

	/// <summary>
	/// Volume shared by the four methods, from 0 to 1; the constructor's 0.5 is overridden by any
	/// inspector value.
	/// </summary>
	public float level;

	public sonido_parasaurolophus()
	{
		level = 0.5f;
	}

	public virtual void parasaurolophus_idle()
	{
		// PlayClipAtPoint leaves the sound at the spot where it began, even if the object then
		// moves away.
		AudioSource.PlayClipAtPoint(idle, transform.position, level);
	}

	public virtual void parasaurolophus_walk()
	{
		AudioSource.PlayClipAtPoint(walk, transform.position, level);
	}

	public virtual void parasaurolophus_attack()
	{
		AudioSource.PlayClipAtPoint(attack, transform.position, level);
	}

	public virtual void parasaurolophus_bark()
	{
		AudioSource.PlayClipAtPoint(bark, transform.position, level);
	}
}
