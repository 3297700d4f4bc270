using UnityEngine;

[System.Serializable]
public class AndroidInGameGUI : MonoBehaviour {

	/* This class places the buttons in the game levels and, on taller screens,
	 * moves and scales them to fit the screen.
	 */
	
	public Transform gui1;
	public Transform gui2;
	public Transform gui3;
	public Transform gui4;
	
	public Transform gui5;
	public Transform gui6;
	public Transform gui7;
	
	
	  
     /// <summary>
     /// Height divided by width, so only screens taller than they are wide can pass the test below:
     /// 1080 wide by 1920 high gives 1.777, while 1920 by 1080 gives 0.5625.
     /// </summary>
     public virtual void Start () {
		
		float aspectRatio = 1.5f;
		
		float screenWidth = Screen.width;
		float screenHeight = Screen.height;
	
		aspectRatio = screenHeight / screenWidth;
		
		// The threshold sits just above 1.5, so a screen of exactly 1.5 keeps the layout placed in
		// the scene.
		if (aspectRatio > 1.501f)
		{
			//as Galaxy Tab is 1,5 with anchor base is 1,777 (16:9), we not use a wide screen 16:10 anchor 1,6
			
			gui1.localPosition = new Vector3(-0.5204514f, 5.814961f, 1.435135f);
			gui1.localScale = new Vector3(0.1945884f, 0.1945884f, 0.1945884f);
			
			gui2.localPosition = new Vector3(0.1595909f, 5.913376f, 1.538088f);
			gui2.localScale = new Vector3(0.1810977f, 0.1810977f, 0.1810977f);
			
			gui3.localPosition = new Vector3(0.4535527f, 5.843178f, 1.53809f);
			gui3.localScale = new Vector3(0.1462041f, 0.1462041f, 0.1462041f);
			
			gui4.localPosition = new Vector3(0.4392815f, 4.103744f, 1.546318f);
			gui4.localScale = new Vector3(0.2691645f, 0.2691645f, 0.2691645f);
			
			// gui5 to gui7 share scale 0.97 and nearly the same y and z, so they stay in one row.
			gui5.localPosition = new Vector3(1.597624f, -3.553784f, 2.231044f);
			gui5.localScale = new Vector3(0.97f, 0.97f, 0.97f);
			
			gui6.localPosition = new Vector3(0.003190955f, -3.485533f, 2.23104f);
			gui6.localScale = new Vector3(0.97f, 0.97f, 0.97f);
			
			gui7.localPosition = new Vector3(-1.527466f, -3.512179f, 2.231043f);
			gui7.localScale = new Vector3(0.97f, 0.97f, 0.97f);
		}
	
	 } 

}
