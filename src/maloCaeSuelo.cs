/*
 * Runs an enemy's entrance. Start caches the camera animation, the music source and the optional
 * global score object, and hides the banner plane and the four faces. _Start hides the explosion
 * and both dialogs. boom plays the explosion and the camera animation. introduction runs once: it
 * flashes a random face for a second while the music is ducked, and hands the volume restore to
 * bertoVolumen. In global mode, the first time tutoMalo01 is 0, it nearly freezes time and shows
 * two dialogs in turn.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class	maloCaeSuelo	:	MonoBehaviour
{
	
	//====== public ======
	public		Animation	xplosionAnim;
	public		FollowNodeBrivolio	followCam;
	public		Transform	introTarget;	
	public		Animation	plano01Anim;
	public		Animation	carasAnim;
	public		Renderer	plano01Rend;
	public		Renderer	cara01;
	public		Renderer	cara02;
	public		Renderer	cara03;
	public		Renderer	cara04;
	public		Animation	animTira;
	public		AudioSource	bertoSound;
	
	//====== private ======
	private	Animation	camAnim;
	private	bool	onceIntro;
	private	AudioSource	musicSound;
	/// <summary>
	/// Set only when an object tagged ScoreGlobalBRIVOLIO exists at Start; the tutorial dialogs
	/// depend on it.
	/// </summary>
	private	bool	isGlobalMode;
	private	scoreGlobalBRIVOLIO	globalScoreBRIVOLIO;
	public	GameObject	dialog01;
	public	GameObject	dialog02;
	/// <summary>
	/// Accumulates scaled frame time while a dialog waits, and is reset before each dialog.
	/// </summary>
	private	float	mTime;
	private	bool	anyKey;
	
	
	
	
	//==========================
	//		INIT
	//==========================
	public	void	Start()
	{
		Debug.Log("hello kity");
		
		isGlobalMode	=	false;
		GameObject	scoreGlobalEmpty	=	GameObject.FindGameObjectWithTag ("ScoreGlobalBRIVOLIO");
		if	(scoreGlobalEmpty)
		{
			isGlobalMode	=	true;
			globalScoreBRIVOLIO	=	scoreGlobalEmpty.GetComponent<scoreGlobalBRIVOLIO>();
		}
			
		
		// Makes the explosion play at double speed, a single time.
		xplosionAnim["OBS_Aparece"].speed	=	2;
		xplosionAnim["OBS_Aparece"].wrapMode	=	WrapMode.Once;
		camAnim	=	GameObject.FindGameObjectWithTag ("gameCam").GetComponent<Animation>();
		musicSound	=	GameObject.FindGameObjectWithTag ("musicBRIVOLIO").GetComponent<musicBrivolio>().actualMusic;
		plano01Rend.enabled	=	false;
		cara01.enabled		=	false;
		cara02.enabled		=	false;
		cara03.enabled		=	false;
		cara04.enabled		=	false;
		plano01Anim["Anuncio_BAD"].speed		=	10;
		carasAnim["Anuncio_Caras"].speed		=	10;
	}
	
	public	void	_Start()
	{
		xplosionAnim.gameObject.SetActiveRecursively(false);
		dialog01.SetActiveRecursively (false);
		dialog02.SetActiveRecursively (false);
	}
	
	public	void	boom()
	{
		// Unparenting leaves the explosion where it is, so it no longer follows this object's
		// transform.
		xplosionAnim.transform.parent	=	null;
		xplosionAnim.gameObject.SetActiveRecursively(true);
		GetComponent<AudioSource>().Play();
		xplosionAnim.Play();
		camAnim.Play();
	}
	
	public	IEnumerator	introduction()
	{
		// Guards against repeat calls, so the banner, sound and tutorial play only on the first
		// call.
		if	(onceIntro)	yield break;
		onceIntro	=	true;
		
		followCam.StartCoroutine_Auto(followCam.changeTargetMalos(introTarget));
		animTira.Play ();
		yield	return	new	WaitForSeconds(0.5f);
		plano01Rend.enabled	=	true;
		float	mRand	=	Random.value;
		// Picks one face per quarter of the range, e.g. 0.6 falls in the third band and shows
		// cara03.
		if	(mRand < 0.25f)		cara01.enabled		=	true;
		else	if	(mRand < 0.5f)	cara02.enabled		=	true;
		else	if	(mRand < 0.75f)	cara03.enabled		=	true;
		else						cara04.enabled		=	true;
		
		
		plano01Anim.Play();
		carasAnim.Play();
		bertoSound.Play();
		// Ducks the music to 20%; bertoVolumen sets it back to 1.
		musicSound.volume	=	0.2f;
		yield	return	new	WaitForSeconds(1);
		plano01Rend.enabled	=	false;
		cara01.enabled		=	false;
		cara02.enabled		=	false;
		cara03.enabled		=	false;
		cara04.enabled		=	false;
		
		// Starts at 1.5 s into the intro, so the voice stops and the music returns at about 3 s.
		StartCoroutine_Auto(	bertoVolumen()	);
		yield	return	new	WaitForSeconds(1.5f);
			Debug.Log("tuto01");
		if(	isGlobalMode	==	true)
		{
			Debug.Log("tuto02");
			if (globalScoreBRIVOLIO.tutoMalo01	==	0)
			{
				Debug.Log("tuto03");
				// Setting the flag to 1 keeps the tutorial from showing again while this global
				// score object keeps the value.
				globalScoreBRIVOLIO.tutoMalo01	=	1;
				
				Debug.Log("tuto04");
				// At a time scale of 0.01 the speed below becomes 100, so the dialog animation
				// runs at its normal real-time pace.
				Time.timeScale		=	0.01f;
				dialog01.SetActiveRecursively (true);
				dialog01.GetComponent<Animation>()["dialogAparece"].speed	=	1/Time.timeScale;
				dialog01.GetComponent<Animation>().Play();
				mTime	=	0;
				anyKey	=	false;
				// Scaled by the time scale, this is 0.005 game seconds, which is about half a real
				// second.
				yield	return	new	WaitForSeconds(0.5f*Time.timeScale);
				// mTime sums scaled deltaTime, so at 0.01 the two-second limit takes about 200
				// real seconds; in practice a key press closes the dialog.
				while (mTime	< 2	&&	!anyKey)
				{
					mTime	+=	Time.deltaTime;
					anyKey	=	Input.anyKeyDown;
					yield	return	null;
				}
				
				dialog01.SetActiveRecursively (false);
				Time.timeScale		=	1;
				// Time runs normally for half a second between the two dialogs.
				yield	return	new	WaitForSeconds(0.5f);
				
				Time.timeScale		=	0.01f;
				dialog02.SetActiveRecursively (true);
				dialog02.GetComponent<Animation>()["dialogAparece"].speed	=	1/Time.timeScale;
				dialog02.GetComponent<Animation>().Play();
				mTime	=	0;
				anyKey	=	false;
				yield	return	new	WaitForSeconds(0.5f*Time.timeScale);
				while (mTime	< 2	&&	!anyKey)
				{
					mTime	+=	Time.deltaTime;
					anyKey	=	Input.anyKeyDown;
					yield	return	null;
				}
				
				dialog02.SetActiveRecursively (false);
				Time.timeScale		=	1;
			}
		}

		
	}
	
	
	
	
	
	
	
	public	IEnumerator	bertoVolumen()
	{
		yield	return	new	WaitForSeconds(1.5f);
		bertoSound.Stop();
		musicSound.volume	=	1;
	}
	
}
