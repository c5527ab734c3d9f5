/*
 * Recolors every legacy particle each frame by its height above this emitter, blending from
 * CloudColor to CloudHighlight over CloudHeight units.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class VolumetriccloudScript : MonoBehaviour
{
	public Color CloudColor;
	public Color CloudHighlight;
	public float offset;
	public float particleHeight;
	public float CloudAlt;
	public int CloudHeight;

	public VolumetriccloudScript()
	{
		offset = 0.2f;
		CloudHeight = 20;
	}

	public virtual void LateUpdate()
	{
		CloudAlt = transform.position.y - 0;
		var particles = particleEmitter.particles;
		for(var i=0; i<particles.Length; i++) {
			// For example, with the defaults, a particle 10 units above the emitter gives 10/20 −
			// 0.2 = 0.3; Lerp clamps any result outside 0..1.
			particleHeight = (particles[i].position.y - CloudAlt) / CloudHeight - offset;
			particles[i].color = Color.Lerp(CloudColor, CloudHighlight, particleHeight);
		}
		// The particles array is a copy, so it must be assigned back for the new colors to take
		// effect.
		particleEmitter.particles = particles;
	}

	public virtual void Main()
	{
	}
}
