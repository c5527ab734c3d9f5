/*
 * On each left click whose cursor ray from the main camera hits a collider within 200 units,
 * spawns a copy of ParticleA at the hit point and destroys it 12 seconds later.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FireParticles4 : MonoBehaviour
{
	public GameObject ParticleA;
	
	public virtual void Update()
	{
		var hit = new RaycastHit();
		var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, 200)) {
			var clone = (GameObject)UnityEngine.Object.Instantiate(
				ParticleA,
				hit.point,
				Quaternion.identity
			);
			UnityEngine.Object.Destroy(clone, 12f);
		}
	}

	public virtual void Main()
	{
	}
}
