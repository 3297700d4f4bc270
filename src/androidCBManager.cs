/*
 * Survives scene loads, looks up the global score object if one is tagged, and calls
 * androidCBBinding.init at startup; dismissInterstitial does nothing.
 */
using UnityEngine;

[System.Serializable]
public class androidCBManager : MonoBehaviour {
	scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	bool isGlobalMode;
	
	public virtual void  Awake (){
		DontDestroyOnLoad(this);
		isGlobalMode = false;
		var gObj = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(gObj){
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) gObj.GetComponent(typeof(scoreGlobalBRIVOLIO));
		}
		
		Debug.Log("start Chartboost");
		androidCBBinding.init();
	}
	
	public virtual void  dismissInterstitial ( string mValue  ){
	}
}
