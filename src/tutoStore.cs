/*
 * Store tutorial gate: each time the object is enabled, a tutoStore value of 1 in the global score
 * switches off most store colliders and shows mArrow. mUpdate then polls every frame until
 * tutoStore becomes -5, then turns the colliders back on and hides the arrow.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tutoStore : MonoBehaviour {



	public GameObject mArrow;
	
	public Collider collider01;
	public Collider collider02;
	public Collider collider03;
	public Collider collider04;
	public Collider collider05;
	public Collider collider06;
	public Collider collider07;
	public Collider collider08;
	public Collider collider09;
	public Collider collider10;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;

	void Start () 
	{
		
	}
	
	/// <summary>
	/// OnEnable is used instead of Start, so the check repeats whenever the store is reactivated.
	/// </summary>
	void OnEnable () 
	{			
		
		GameObject scoreObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(scoreObject){
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)scoreObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
		}
		
		// The arrow is hidden first, so it stays off unless the tutoStore check below passes.
		mArrow.SetActiveRecursively(false);
		
		if(globalScoreBRIVOLIO.tutoStore==1)
		{
			collider01.enabled = false;
			collider02.enabled = false;
			collider03.enabled = false;
			collider04.enabled = false;
			collider05.enabled = false;
			collider06.enabled = false;
			collider06.enabled = false;
			collider07.enabled = false;
			collider09.enabled = false;
			collider10.enabled = false;
			
			
			
			mArrow.SetActiveRecursively(true);
			StartCoroutine(mUpdate());
		}
	}
	
	
	IEnumerator mUpdate()
	{
		while(globalScoreBRIVOLIO.tutoStore!=-5)
			yield return true;
		
		collider01.enabled = true;
		collider02.enabled = true;
		collider03.enabled = true;
		collider04.enabled = true;
		collider05.enabled = true;
		collider06.enabled = true;
		collider06.enabled = true;
		collider07.enabled = true;
		collider09.enabled = true;
		collider10.enabled = true;
		
		mArrow.SetActiveRecursively(false);
	}
		
	
}
