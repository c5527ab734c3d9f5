/*
 * Stores five dilophosaurus clips and a volume, and each public method fires one clip as a
 * one-shot sound at the object's current position.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sonido_dilophosaurus : MonoBehaviour
{
	public AudioClip idle;

	public AudioClip walk;

	public AudioClip attack;

	public AudioClip smell1;

	public AudioClip smell2;

	/// <summary>
	/// Volume shared by all five methods; it defaults to 0.5 and is meant to stay between 0 and 1.
	/// </summary>
	public float level;

	public sonido_dilophosaurus()
	{
		level = 0.5f;
	}

	public virtual void dilophosaurus_idle()
	{
		// The position is read at the moment of the call, and each call adds a new overlapping
		// sound instead of replacing the previous one.
		AudioSource.PlayClipAtPoint(idle, transform.position, level);
	}

	public virtual void dilophosaurus_walk()
	{
		AudioSource.PlayClipAtPoint(walk, transform.position, level);
	}

	public virtual void dilophosaurus_attack()
	{
		AudioSource.PlayClipAtPoint(attack, transform.position, level);
	}

	public virtual void dilophosaurus_smell1()
	{
		AudioSource.PlayClipAtPoint(smell1, transform.position, level);
	}

	public virtual void dilophosaurus_smell2()
	{
		AudioSource.PlayClipAtPoint(smell2, transform.position, level);
	}
}
