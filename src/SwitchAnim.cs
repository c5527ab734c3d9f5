/*
 * A click steps the target's AnimationManager forward if this object is named rightButton,
 * otherwise back, then shows or hides the arrow buttons for the new animer value.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SwitchAnim : MonoBehaviour
{
	public GameObject target;
	public int aniMax;
	public int aniMin;

	public virtual void OnMouseDown()
	{

		if(this.name == "rightButton") 
			target.GetComponent<AnimationManager>().NextAnim();
		else 
			target.GetComponent<AnimationManager>().PrevAnim();

		// At 0, the clicked button's own texture is hidden; the left button is shown again by the
		// next check once the value rises above 0.
		if(target.GetComponent<Animator>().GetInteger("animer")==0)
			guiTexture.enabled=false;

		if(target.GetComponent<Animator>().GetInteger("animer")>0){
			print(target.GetComponent<Animator>().GetInteger("animer"));
			GameObject.Find("leftButton").guiTexture.enabled=true;
		}


		// From 7 the right button hides itself; below 7 it shows again.
		if(target.GetComponent<Animator>().GetInteger("animer")>6)
			GameObject.Find("rightButton").guiTexture.enabled=false;
		
		if(target.GetComponent<Animator>().GetInteger("animer")<7)
			GameObject.Find("rightButton").guiTexture.enabled=true;
	
	}

	public virtual void Main()
	{
	}
}
