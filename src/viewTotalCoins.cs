/*
 * Shows the global coin total in this object's UILabel, or 6666 when no global score object
 * exists. Start writes a four-digit value once, then starts mUpdate, which rewrites it every 0.1
 * seconds padded to five digits.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class viewTotalCoins : MonoBehaviour {

	private bool isGlobalMode;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private UILabel textM;
	
	public void  Start (){
		textM = transform.GetComponent(typeof(UILabel)) as UILabel;
		isGlobalMode = false;

		GameObject globalScoreBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		
		if(globalScoreBRIVOLIO){
			isGlobalMode = true;
			this.globalScoreBRIVOLIO = globalScoreBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;
		}
		
		
		string mText = null;
		
		if(isGlobalMode){
			mText = this.globalScoreBRIVOLIO.totalCoins.ToString();
		}else{
			mText = "6666";	
		}
						
		
		// Pads to four digits, so 7 becomes 0007; each if sees the already padded string, so at
		// most one of them adds zeros.
		if(mText.Length == 1){
			mText = "000"+mText;	
		}
		
		if(mText.Length == 2){
			mText = "00"+mText;	
		}
		
		if(mText.Length == 3){
			mText = "0"+mText;	
		}
		
		
		textM.text = mText;
		
		StartCoroutine(mUpdate());
	}
	
	public IEnumerator mUpdate(){
		
		var loop = true;
		
		string mText3  = null;
		
		// loop is never cleared, so refreshing continues for as long as the coroutine runs.
		while(loop){

			if(isGlobalMode){
				mText3 = globalScoreBRIVOLIO.totalCoins.ToString();				
			}else{
				mText3 = "6666";
			}
			
			// Pads to five digits here: 7 becomes 00007 and 6666 becomes 06666.
			if(mText3.Length == 1){
				mText3 = "0000"+mText3;	
			}
			
			if(mText3.Length == 2){
				mText3 = "000"+mText3;	
			}
			
			if(mText3.Length == 3){
				mText3 = "00"+mText3;	
			}
			if(mText3.Length == 4){
				mText3 = "0"+mText3;	
			}
			
			textM.text = mText3;
			yield return new WaitForSeconds(0.1f);
			
		}
	}
	
}
