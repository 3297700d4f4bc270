/*
 * Shows a single-use shield button with the stored count of shield power-ups, placed in the first
 * free of three slots, and hides it after five seconds or once pressed. Start reads the count when
 * scoreGlobalBRIVOLIO exists, claims a slot, then finds the runner, GUI camera and platform and
 * starts the timer. Update polls touch or mouse input until dontUpdate is set. A press counts only
 * if it both began and ended on pauseCollider; it then turns on the runner's shield graphic and
 * uses one from the count.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class escudoSingleUse : MonoBehaviour {

	public AudioSource clickSound;
	public Collider pauseCollider;
	
	private bool isMobile;
	private Camera cam2d;
	private bool pauseColliderButton;
	private FoxfRunner foxRunner;
	
	/// <summary>
	/// Once true, Update ignores input; it is set when the count is zero, after the five-second
	/// timeout, or after a press.
	/// </summary>
	private bool dontUpdate;
	
	public Renderer mRender;
	public Renderer renderText;
	public TextMesh mText;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;
	
	public GameObject slot01;
	public GameObject slot02;
	public GameObject slot03;
	
	public IEnumerator Start () {
		int count = 0;
		clickSound = GameObject.FindGameObjectWithTag("clickSound").GetComponent<AudioSource>();
		isGlobalMode = false;
		GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(globalBRIVOLIO)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = globalBRIVOLIO.GetComponent<scoreGlobalBRIVOLIO>();
			count = globalScoreBRIVOLIO.numEscudoPU;
	
			string mText3 = count.ToString();
			// Pads to two characters, so 3 becomes "03"; counts of 10 and above are shown
			// unchanged.
			if(mText3.Length == 1) mText3 = "0" + mText3;
			
			mText.text = mText3;
			
			if(count == 0)
			{
				renderText.enabled = false;
				mRender.enabled = false;
				dontUpdate = true;
			}
			else if(!slot01.GetComponent<slot>().busy)
			{
				// The slot is marked busy before the two waited frames, so another button starting
				// in the same frame sees it as taken.
				slot01.GetComponent<slot>().busy = true;
				yield return null;
				yield return null;
				transform.position = slot01.transform.position;
			}
			else if(!slot02.GetComponent<slot>().busy)
			{
				slot02.GetComponent<slot>().busy = true;
				yield return null;
				yield return null;
				transform.position = slot02.transform.position;
			}
			else if(!slot03.GetComponent<slot>().busy)
			{
				slot03.GetComponent<slot>().busy = true;
				yield return null;
				yield return null;
				transform.position = slot03.transform.position;
			}
		}
		
		
		foxRunner = GameObject.FindWithTag("FoxTag").GetComponent<FoxfRunner>();
		cam2d = GameObject.FindWithTag("GUICam").GetComponent<Camera>();
		isMobile = false;
		// Android and iPhone use touch input; every other platform uses the mouse.
		if(Application.platform == RuntimePlatform.Android) isMobile = true;
		if(Application.platform == RuntimePlatform.IPhonePlayer) isMobile = true;
		
		StartCoroutine(selfDestruction());
	}
	
	/// <summary>
	/// Runs five seconds after Start finishes its setup and disables the button whether or not it
	/// was used.
	/// </summary>
	public IEnumerator selfDestruction()
	{
		yield return new WaitForSeconds(5);
		dontUpdate = true;
		mRender.enabled = false;
		renderText.enabled = false;
	}
	
	public void Update () {
	
		if(dontUpdate) return;
		
		if(isMobile)
		{
			touchUpdate();
		}
		else
		{
			mouseUpdate();
		}
	
	}
	
	public void touchUpdate()
	{
		Ray ray;
		RaycastHit hit;
        Touch touch;
        
        
		for(int i = 0; i < Input.touchCount; i++)
		{
			touch = Input.GetTouch(i);
	    	if(touch.phase == TouchPhase.Began)
	    	{
	    		ray = cam2d.ScreenPointToRay(touch.position);
				// Began records whether the touch started on the collider; Ended triggers only if
				// the touch also ends there, so a touch that starts or ends off the button does
				// nothing.
				if(pauseCollider.Raycast( ray, out hit, 100 ))
				{
					pauseColliderButton = true;
				}
				else
				{
				 	pauseColliderButton = false;
				}
			}
			
	    	if(touch.phase == TouchPhase.Ended)
	    	{
				ray = cam2d.ScreenPointToRay(touch.position);
				if(pauseCollider.Raycast( ray, out hit, 100 ) && pauseColliderButton)
				{
					pauseColliderButton = false;
					clickSound.Play();
					foxRunner.ActiveGraphicEscudo();
					renderText.enabled = false;
					mRender.enabled = false;
					dontUpdate = true;
					// The count is lowered only in global mode; otherwise the press changes
					// nothing beyond the shield graphic.
					if(isGlobalMode) globalScoreBRIVOLIO.numEscudoPU -= 1;
				}
			}
	    }
	}
	
	public void mouseUpdate()
	{
		Ray ray;
		RaycastHit hit;
        
        
		if(Input.GetMouseButtonDown(0))
		{
			ray = cam2d.ScreenPointToRay(Input.mousePosition);
			if(pauseCollider.Raycast( ray, out hit, 100 ))
			{
				pauseColliderButton = true;
			}
			else
			{
			 	pauseColliderButton = false;
			}
		}
			
	   	if(Input.GetMouseButtonUp(0))
	   	{
			ray = cam2d.ScreenPointToRay(Input.mousePosition);
			if(pauseCollider.Raycast( ray, out hit, 100 ) && pauseColliderButton)
			{
				pauseColliderButton = false;
				clickSound.Play();
				foxRunner.ActiveGraphicEscudo();
				renderText.enabled = false;
				mRender.enabled = false;
				dontUpdate = true;
				if(isGlobalMode) globalScoreBRIVOLIO.numEscudoPU -= 1;
			}
		}
	}
}
