/*
 * Runs the same slow-motion, key-or-timeout dialog as tuto01, with mobileAnim's TUTO_MOBILE clip
 * played alongside it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tuto02 : MonoBehaviour {



	public GameObject dialog01;
	public Animation mobileAnim;
	
	private float mTime;
	private bool anyKey;

	void Start () 
	{			
		mTime = 0;		
		anyKey = false;
	}
	
	IEnumerator OnTriggerEnter ( Collider other   )
	{		
		if ( other.gameObject.layer == 8) 
		{
			Time.timeScale = 0.3f;
			
			dialog01.SetActiveRecursively(true);
			
			((Animation)dialog01.GetComponent(typeof(Animation)))["dialogAparece"].speed = (1/Time.timeScale);
			// A speed of 1/0.3, about 3.33, lets the clip play at real-time pace despite the
			// slowdown.
			mobileAnim["TUTO_MOBILE"].speed = (1/Time.timeScale);
			
			((Animation)dialog01.GetComponent(typeof(Animation))).Play();
			mobileAnim.Play();
			
			yield return new WaitForSeconds(0.5f * Time.timeScale);
			 
			// deltaTime is scaled, so two seconds of mTime at 0.3 is about 6.7 real seconds,
			// unless a key goes down first.
			while(mTime < 2 && !anyKey)
			{
				mTime += Time.deltaTime;
				anyKey = Input.anyKeyDown;
				yield return true;
			}
			
			
			
			
			dialog01.SetActiveRecursively(false);
			Time.timeScale = 1;
		}
	}
	
}
