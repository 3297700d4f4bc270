/*
 * Shows a locked or normal texture on the story-mode button depending on whether the global
 * score's history value is at least 1, and hides three menus at start.
 */
using UnityEngine;

[System.Serializable]
public class storyModeButton : MonoBehaviour {

	public Texture textureLock;
	public Texture textureNormal;
	public GUITexture mGUI;
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	public GameObject downMenu;
	public GameObject wifiFail;
	public GameObject menuFail;
	
	public void Start(){
		GameObject globalScoreBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		
		if(globalScoreBRIVOLIO){
		
		this.globalScoreBRIVOLIO = globalScoreBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;
			if(this.globalScoreBRIVOLIO.history >= 1){
				mGUI.texture = textureNormal;	
			}else{
				mGUI.texture = textureLock;	
			}
		}
		
		// These menus are hidden whether or not the global score object exists.
		downMenu.SetActiveRecursively(false);	
		wifiFail.SetActiveRecursively(false);	
		menuFail.SetActiveRecursively(false);	
	}
	
	/// <summary>
	/// Rechecks the texture on demand; it depends on Start having found the global score object,
	/// because the field is only set there.
	/// </summary>
	public void mUpdate(){
		
		
			if(this.globalScoreBRIVOLIO.history >= 1){
				mGUI.texture = textureNormal;	
			}else{
				mGUI.texture = textureLock;	
			}
		
	}
}
