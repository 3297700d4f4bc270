/*
 * Holds a texture name and a shared flag, with no behavior.
 */
using UnityEngine;

[System.Serializable]
public class dynamicTexture : MonoBehaviour {

	public string textureName = "textureName";
	
	public bool shared;
}
