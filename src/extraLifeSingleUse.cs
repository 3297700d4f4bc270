/*
 * Offers one use of a stored extra life on a button shown for three real seconds. OnEnable shows
 * it only if numextraLifePU is not zero and starts the countdown that hides it; until then, a
 * touch that begins and ends on pauseCollider plays the click, spends one extra life and sets the
 * rail camera's extra to 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class extraLifeSingleUse : MonoBehaviour {

	public AudioSource clickSound;
	public Collider pauseCollider;
	public Camera cam2d;
	public Renderer mRender;
	
	private bool pauseColliderButton;
	private bool dontUpdate;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	public virtual void OnEnable () {
		clickSound = GameObject.FindGameObjectWithTag("clickSound").GetComponent<AudioSource>();
		globalScoreBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO").GetComponent<scoreGlobalBRIVOLIO>();
		dontUpdate = globalScoreBRIVOLIO.numextraLifePU == 0;
		mRender.enabled = !dontUpdate;
		if(!dontUpdate) StartCoroutine(selfDestruction());
	}
	
	public virtual IEnumerator selfDestruction()
	{
		//el tiempo esta parado: espero en tiempo real
		float seconds1 = Time.realtimeSinceStartup;
		while(Time.realtimeSinceStartup - seconds1 < 3) yield return null;
		dontUpdate = true;
		mRender.enabled = false;
	}
	
	public virtual void Update () {
	
		if(dontUpdate) return;
		
		Ray ray;
		RaycastHit hit;
		Touch touch;
		
		for(int i = 0; i < Input.touchCount; i++)
		{
			touch = Input.GetTouch(i);
			if(touch.phase == TouchPhase.Began)
			{
				ray = cam2d.ScreenPointToRay(touch.position);
				// Remembers whether this touch began on the button; the end below counts only if
				// both ends hit it.
				pauseColliderButton = pauseCollider.Raycast( ray, out hit, 100 );
			}
			
			if(touch.phase == TouchPhase.Ended)
			{
				ray = cam2d.ScreenPointToRay(touch.position);
				if(pauseCollider.Raycast( ray, out hit, 100 ) && pauseColliderButton)
				{
					pauseColliderButton = false;
					clickSound.Play();
					// Stops Update at once, so the button can spend at most one life.
					dontUpdate = true;
					globalScoreBRIVOLIO.numextraLifePU -= 1;
					GameObject.FindWithTag("RailCam").GetComponent<CameraRunnerBrivolio>().extra = 1;
				}
			}
		}
	}
}
