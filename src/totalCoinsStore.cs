/*
 * Every frame, writes the global coin total into this object's UILabel, left-padded with zeros to
 * six digits; nothing is written if no global score object was found at start.
 */
using UnityEngine;

[System.Serializable]
public class totalCoinsStore : MonoBehaviour {
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;
	
	private UILabel coinsTotal;
	
	public void  Start (){
		
		GameObject globalScoreBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		
		if(globalScoreBRIVOLIO){
			isGlobalMode = true;
			this.globalScoreBRIVOLIO = globalScoreBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;
		}
		
		coinsTotal = GetComponent(typeof(UILabel)) as UILabel;
	}
	

	public void  Update (){
		
		if(isGlobalMode){
			var mText = globalScoreBRIVOLIO.totalCoins.ToString();
			
			// Only one of these checks can match, because padding makes the string six characters
			// long: 42 becomes 000042, and totals of six or more digits are shown unchanged.
			if(mText.Length == 1){
				mText = "00000"+mText;	
			}
			if(mText.Length == 2){
				mText = "0000"+mText;	
			}
			if(mText.Length == 3){
				mText = "000"+mText;	
			}
			if(mText.Length == 4){
				mText = "00"+mText;	
			}
			if(mText.Length == 5){
				mText = "0"+mText;	
			}
			
			coinsTotal.text = mText;
		}
		
	}
}
