/*
 * Runs a coins pop-up. moreCoins resets the pop-up speed and starts mUpdate. mUpdate idles while
 * cam2d is disabled, then tests each new touch against the two colliders. A touch on moreCollider
 * makes coinsTransform the active tab and reruns the scroll list setup. Either collider then hides
 * the pop-up, and deactivating the object also ends the coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class	menuCoins	:	MonoBehaviour
{
	//====== public ======
	public		Collider	moreCollider;
	public		Collider	noCollider;
	public		Camera		cam2d;
	public		guiScrollList	guiScroll;
	private		scoreGlobalBRIVOLIO	globalScoreBRIVOLIO;
	/// <summary>
	/// Set true when the pop-up opens and cleared only by the "no" collider.
	/// </summary>
	public		bool	isTransction;
	
	private		activeP	mActive;
	public		Transform	coinsTransform;
	
	//====== private ======
	public		Transform	mLista;
	
	//==========================
	//		INIT
	//==========================
	
	public	void	Start()
	{
		guiScroll	=	GameObject.FindWithTag ("scrollT").GetComponent<guiScrollList>();
		
		GameObject	scoreGlobalEmpty	=	GameObject.FindGameObjectWithTag ("ScoreGlobalBRIVOLIO");
		if	(scoreGlobalEmpty)	globalScoreBRIVOLIO	=	scoreGlobalEmpty.GetComponent<scoreGlobalBRIVOLIO>();
		
		mActive	=	GameObject.Find("activeP").GetComponent<activeP>();
		
		// Inverse time scale keeps the pop-up animation at real-time pace, e.g. 0.01 gives speed
		// 100.
		GetComponent<Animation>()["menuPopUp"].speed	=	( 1 / Time.timeScale );
	}
	
	/// <summary>
	/// Called on each open, because the time scale may have changed since Start.
	/// </summary>
	public	void	reSpeed()
	{
		GetComponent<Animation>()["menuPopUp"].speed	=	( 1 / Time.timeScale );
	}
	
	
	//==========================
	//		Update
	//==========================
	
	public	IEnumerator	mUpdate()
	{ 
		bool	loop	=	true;
		
		while	(loop)
		{
			while	(!cam2d.enabled)
			{
				yield	return	null;
			}
			for	(int	i=0 ; i<Input.touchCount ; i++)
			{
				Touch	touch	=	Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began)
				{
					Ray	ray	=	cam2d.ScreenPointToRay( Input.GetTouch(i).position );
					RaycastHit	hit;
					if	(moreCollider.Raycast(ray, out hit, 1000))
					{
						// The old active tab moves 2 back in z and its list 200 along x; below,
						// coinsTransform and mList get the opposite offsets.
						float	temporalZ	=	mActive.activePest.position.z	+	2;
						Vector3	vectTempo	=	mActive.activePest.position;
						vectTempo.z	=	temporalZ;
						mActive.activePest.position	=	vectTempo;
						
						temporalZ	=	mActive.activePest.GetComponent<BPestana>().mLista.position.x	+	200;
						vectTempo	=	mActive.activePest.GetComponent<BPestana>().mLista.position;
						vectTempo.x	=	temporalZ;
						mActive.activePest.GetComponent<BPestana>().mLista.position	=	vectTempo;
						
						mActive.activePest	=	coinsTransform;
						// Runs on guiScroll, so it keeps going after this object is deactivated.
						guiScroll.StartCoroutine_Auto(	guiScroll.setUpLista()	);
						
						
						
						temporalZ	=	coinsTransform.position.z	-	2;
						vectTempo	=	coinsTransform.position;
						vectTempo.z	=	temporalZ;
						coinsTransform.position	=	vectTempo;
						
						temporalZ	=	mLista.position.x	-	200;
						vectTempo	=	mLista.position;
						vectTempo.x	=	temporalZ;
						mLista.position	=	vectTempo;
						
						yield	return	null;
						yield	return	null;
						guiScroll.focus	=	0;
						this.gameObject.SetActiveRecursively (false);
					}
					if	(noCollider.Raycast(ray, out hit, 1000))
					{
						yield	return	null;
						yield	return	null;
						guiScroll.focus	=	0;
						isTransction	=	false;
						this.gameObject.SetActiveRecursively (false);
					}
				}
			}
			yield	return	null;
		}
	}	//_ Update
		
	public	void	moreCoins()
	{
		reSpeed();
		isTransction	=	true;
		
		StartCoroutine_Auto(	mUpdate()	);
	}
}
