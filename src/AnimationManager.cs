/*
 * Steps a target model's Animator through numbered states: each call reads its "animer" integer
 * parameter, adds or subtracts one, and writes the result back.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class AnimationManager : MonoBehaviour
{
	public AnimationClip[] animationsList;
	public int currentAnim;
	public int nextAnim;
	public GameObject targetModel;
	
	public virtual void Start()
	{
	}
	
	public virtual void NextAnim()
	{
		// The value is reread on every call and never clamped here; SwitchAnim hides its arrow
		// buttons at the ends instead.
		currentAnim = targetModel.GetComponent<Animator>().GetInteger("animer");
		nextAnim = currentAnim + 1;
		targetModel.GetComponent<Animator>().SetInteger("animer",nextAnim);
	}
	
	public virtual void PrevAnim()
	{
		currentAnim = targetModel.GetComponent<Animator>().GetInteger("animer");
		nextAnim = currentAnim - 1;
		targetModel.GetComponent<Animator>().SetInteger("animer",nextAnim);
	}
	
	public virtual void Main()
	{
	}
}
