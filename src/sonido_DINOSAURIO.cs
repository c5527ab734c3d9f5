/*
 * Holds five audio clips and one volume, and each of the five public methods plays its clip once
 * at this object's position at that volume.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sonido_DINOSAURIO : MonoBehaviour
{
	public AudioClip idle;

	public AudioClip roar1;

	public AudioClip roar2;

	public AudioClip walk;

	public AudioClip idle2;

	/// <summary>
	/// Volume from 0 to 1 that is shared by every method; the constructor sets it to 0.5, but an
	/// inspector value replaces that.
	/// </summary>
	public float level;

	public sonido_DINOSAURIO()
	{
		level = 0.5f;
	}

	public virtual void dinosaurio_idle()
	{
		// PlayClipAtPoint creates a temporary audio source at this point, so the sound stays where
		// it started even if the object moves.
		AudioSource.PlayClipAtPoint(idle, transform.position, level);
	}

	public virtual void dinosaurio_roar1()
	{
		AudioSource.PlayClipAtPoint(roar1, transform.position, level);
	}

	public virtual void dinosaurio_roar2()
	{
		AudioSource.PlayClipAtPoint(roar2, transform.position, level);
	}

	public virtual void dinosaurio_walk()
	{
		AudioSource.PlayClipAtPoint(walk, transform.position, level);
	}

	public virtual void dinosaurio_idle2()
	{
		AudioSource.PlayClipAtPoint(idle2, transform.position, level);
	}
}
