/*
 * Holds three pterodactyle clips and a volume, and each method plays its clip once at this
 * object's position.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sonido_pterodactyle : MonoBehaviour
{
	public AudioClip fly;

	public AudioClip planear;

	public AudioClip wind;

	/// <summary>
	/// Volume from 0 to 1 for all three clips, with 0.5 as the default.
	/// </summary>
	public float level;

	public sonido_pterodactyle()
	{
		level = 0.5f;
	}

	public virtual void pterodactyle_fly()
	{
		// Calls in quick succession produce overlapping copies of the sound.
		AudioSource.PlayClipAtPoint(fly, transform.position, level);
	}

	public virtual void pterodactyle_planear()
	{
		AudioSource.PlayClipAtPoint(planear, transform.position, level);
	}

	public virtual void pterodactyle_wind()
	{
		AudioSource.PlayClipAtPoint(wind, transform.position, level);
	}
}
