/*
 * Clicking this object toggles the GUI texture of the scene object named PARA and hides six other
 * named GUI textures.
 */
using UnityEngine;

[System.Serializable]
public class para : MonoBehaviour {

	public bool s=true;

	public virtual void OnMouseDown () {
		if(!GameObject.Find("PARA").guiTexture.enabled){
			GameObject.Find("PARA").guiTexture.enabled=true;
		}else{
			GameObject.Find("PARA").guiTexture.enabled=false;
		}
		// The other six are hidden whether PARA was just shown or just hidden.
		GameObject.Find("OPCIONES").guiTexture.enabled=false;
		GameObject.Find("TREX").guiTexture.enabled=false;
		GameObject.Find("STEGO").guiTexture.enabled=false;
		GameObject.Find("DIPLO").guiTexture.enabled=false;
		GameObject.Find("TERO").guiTexture.enabled=false;
		GameObject.Find("DILO").guiTexture.enabled=false;
	}
}
