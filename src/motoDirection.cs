/*
 * An enemy motorbike appears ahead of the rail camera and holds a set distance in front of it. It
 * weaves between three lanes and drops pooled objects onto the track. initMalo places it and
 * starts mUpdate, which moves it each frame, calls changeCarril on a timer and starts lanzaObject;
 * lanzaObject drops an object and starts obsXplosion to place an effect. addDamage counts hits and
 * on the second starts detroyMalo, which explodes the bike, ends mUpdate and, in global mode,
 * shows a tutorial dialog the first time. Start must get past its 6-second wait before initMalo
 * runs, because the other coroutines use the arrays it fills.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class motoDirection : MonoBehaviour
{
	private Transform rail;
	private FoxfRunnerBrivolio foxRunner;
	private Vector3 mPos;
	private float originalPosY;
	private Animation mAnimation;
	public Animation mAnimationChild;
	public Transform lanzaPos;
	private GameObject mChild;
	/// <summary>
	/// Lane x offsets in the local space of the parent passed to initMalo, which sets them to -2.5,
	/// 0, 2.5 and 7; mUpdate steers only toward lanes 1 to 3.
	/// </summary>
	private float carril01;
	private float carril02;
	private float carril03;
	private float carril04;
	/// <summary>
	/// Target lane, kept in 1..3 by changeCarril.
	/// </summary>
	private int currentCarril = 2;
	/// <summary>
	/// Seconds since the last lane change, also compared with lanzaTimeRand.
	/// </summary>
	private float carrilTime;
	private float carrilTimeRand = 3;
	/// <summary>
	/// Every assignment in this class sets this to 0, so the throw check in mUpdate passes every
	/// frame and isLanzando does the real gating.
	/// </summary>
	private float lanzaTimeRand;
	private GameObject[] maloObjects;
	private GameObject[] obsAparece;
	private int obsIndex;
	private int currentMaloOject;
	/// <summary>
	/// Lane changes since initMalo, capped at 5; lanzaObject throws nothing until it reaches 3.
	/// </summary>
	private int first;
	private bool loop = true;
	private bool isLanzando;
	public Animation xplosion;
	public GameObject motoMesh;
	private bool dontLanzar;
	private int numColisions;
	public AudioSource motoSound;
	public AudioSource xplosionSound;
	public Renderer maloRend;
	/// <summary>
	/// Counts initMalo calls, so the first appearance can get a longer warm-up with no throws.
	/// </summary>
	private int firstMalo;
	private Vector3 fixDirection;
	public AudioSource enemyLanzaSound;
	public AudioSource maloCrowdSound;
	private Transform obs_aparece;
	/// <summary>
	/// Pose and parent of the OBS_Aparece child, saved so initMalo can put it back after it has
	/// been reparented.
	/// </summary>
	private Vector3 orXPos;
	private Quaternion orXRot;
	private Transform orXParent;
	public AudioSource ouchSound;
	private bool isGlobalMode;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	public GameObject dialog01;
	private float mTime;
	private bool anyKey;

	public IEnumerator Start () 
	{
		// BRIVOLIO Global ////////////////////////////////////
		isGlobalMode = false;
		GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		// Global mode depends only on whether an object tagged ScoreGlobalBRIVOLIO exists in the
		// scene.
		if(globalBRIVOLIO)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = globalBRIVOLIO.GetComponent<scoreGlobalBRIVOLIO>();
		}
		
		rail = GameObject.FindGameObjectWithTag("RailCam").transform;
		foxRunner = GameObject.FindGameObjectWithTag("FoxTag").GetComponent<FoxfRunnerBrivolio>();
		originalPosY = 0;
		mChild = this.transform.GetChild(0).gameObject;
		mAnimation = mChild.GetComponent<Animation>();
		mChild.SetActiveRecursively(false);
		// The tagged obstacle objects are looked up only after this delay, and initMalo iterates
		// obsAparece, so it fails if called earlier.
		yield return new WaitForSeconds(6);
		maloObjects = GameObject.FindGameObjectsWithTag("maloObjects");
		obsAparece = GameObject.FindGameObjectsWithTag("obsAparece");
		for(int i = 0 ; i < obsAparece.Length ; i++)
			obsAparece[i].GetComponent<Animation>()["OBS_Aparece"].speed = 2;
		firstMalo = 0;
		obs_aparece = this.transform.GetChild(0).Find("OBS_Aparece");
		orXPos = obs_aparece.transform.localPosition;
		orXRot = obs_aparece.transform.localRotation;
		orXParent = obs_aparece.transform.parent;
	}


	public IEnumerator initMalo(float fixedY, Transform fixedDir)
	{
		// General Malo
		maloCrowdSound.Play();
		// Parenting to fixedDir puts the lane steering in mUpdate, which sets localPosition.x, in
		// that object's frame.
		this.transform.parent = fixedDir;
		firstMalo ++;
		dontLanzar = false;
		originalPosY = fixedY -0.12f;
		numColisions = 0;
		mChild.SetActiveRecursively(true);
		xplosion.gameObject.SetActiveRecursively(false);
		mAnimation["motoAparece"].wrapMode = WrapMode.Once;
		mAnimation["motoAparece"].speed = 1.2f;
		mAnimation.CrossFade("motoAparece",0.1f);
		yield return null;
		this.transform.forward = fixedDir.forward;
		fixDirection = fixedDir.forward;
		yield return null;
		// Starts 27 units ahead, inside the band of 26 to 26.3 that mUpdate holds against the
		// rail.
		mPos = fixedDir.TransformPoint(0,0,27);
		mPos.y = originalPosY;
		this.transform.position = mPos;
		yield return null;
		carril02 = 0;
		carril01 = -2.5f;
		carril03 = 2.5f;
		carril04 = 7;
		currentCarril = 2;
		
		lanzaTimeRand = 0;
		first = 0;
		isLanzando = false;
		loop = true;
		currentMaloOject = 0;
		obsIndex = 0;
		carrilTime = 0;
		// The first lane change comes 3 seconds in; later ones use changeCarril's interval.
		carrilTimeRand = 3; 
		for(int i = 0 ; i < obsAparece.Length ; i++)
			obsAparece[i].SetActiveRecursively(true);
		
		
		mAnimationChild.CrossFade("idle",0.1f);
		obs_aparece.transform.parent = orXParent;
		obs_aparece.transform.localPosition = orXPos;
		obs_aparece.transform.localRotation = orXRot;
		
		StartCoroutine(mUpdate());
		
		yield return new WaitForSeconds(1);
		motoSound.Play();
	
	}
	
	
	public IEnumerator addDamage()
	{
		numColisions ++;
		ouchSound.Play();
		
		// The second hit destroys the bike and ends the player's bolas mode; the first only
		// flashes it.
		if(numColisions >= 2)
		{
			StartCoroutine(detroyMalo());
			foxRunner.StartCoroutine(foxRunner.stopBolasMode());
		}else{
			// Four dark/grey cycles of 0.2 seconds each way, 1.6 seconds of flashing in all.
			maloRend.material.SetColor("_Color",new Color(0.49f,0.14f,0,1));
			yield return new WaitForSeconds(0.2f);
			maloRend.material.SetColor("_Color",new Color(0.5f,0.5f,0.5f,1));
			yield return new WaitForSeconds(0.2f);
			
			maloRend.material.SetColor("_Color",new Color(0.49f,0.14f,0,1));
			yield return new WaitForSeconds(0.2f);
			maloRend.material.SetColor("_Color",new Color(0.5f,0.5f,0.5f,1));
			yield return new WaitForSeconds(0.2f);
			
			maloRend.material.SetColor("_Color",new Color(0.49f,0.14f,0,1));
			yield return new WaitForSeconds(0.2f);
			maloRend.material.SetColor("_Color",new Color(0.5f,0.5f,0.5f,1));
			yield return new WaitForSeconds(0.2f);
			
			maloRend.material.SetColor("_Color",new Color(0.49f,0.14f,0,1));
			yield return new WaitForSeconds(0.2f);
			maloRend.material.SetColor("_Color",new Color(0.5f,0.5f,0.5f,1));
			yield return new WaitForSeconds(0.2f);
			
		}
	}
	
	public IEnumerator detroyMalo()
	{
		motoSound.Stop();
		xplosionSound.Play();
		// Blocks new throws while the explosion plays.
		dontLanzar = true;
		for(int i = 0 ; i < obsAparece.Length ; i++)
			obsAparece[i].SetActiveRecursively(false);
		yield return null;
		xplosion.gameObject.SetActiveRecursively(true);
		xplosion["Xplosion"].speed = 1;
		xplosion.Play();
		yield return null;
		motoMesh.SetActiveRecursively(false);
		yield return new WaitForSeconds(1);
		// mUpdate sees this at its next loop check and stops.
		loop = false;
		
		this.transform.parent = null;
		
		
		// BRIVOLIO GLOBAL, all does happen here!!!
		if(isGlobalMode && globalScoreBRIVOLIO.tutoMalo02 == 0)
		{
			globalScoreBRIVOLIO.tutoMalo02 = 1;
			// Slows the game almost to a stop; the dialog animation speed of 1/0.01 = 100 lets it
			// play at normal real-time speed.
			Time.timeScale = 0.01f;
			dialog01.SetActiveRecursively(true);
			dialog01.GetComponent<Animation>()["dialogAparece"].speed = 1/Time.timeScale;
			dialog01.GetComponent<Animation>().Play();
			mTime = 0;
			anyKey = false;
			// 0.5 × 0.01 = 0.005 scaled seconds, which is about half a real second at this time
			// scale.
			yield return new WaitForSeconds(0.5f * Time.timeScale);
			// deltaTime is scaled, so 2 scaled seconds are about 200 real seconds; in practice the
			// dialog closes on any key press.
			while(mTime < 2 && anyKey == false)
			{
				mTime += Time.deltaTime;
				anyKey = Input.anyKeyDown;
				yield return null;
			}
			dialog01.SetActiveRecursively(false);
			Time.timeScale = 1;
			
			
		}
	
	}
	
	public IEnumerator mUpdate()
	{
		loop = true;
		while(loop)
		{
			// Freezes movement and lane logic while the player's placaje flag is set.
			while(foxRunner.placaje)
				yield return null;
			
			// Distance ahead along the rail's z axis. For example, at 30 the bike moves at 0.4×
			// speed and falls back, at 25 it moves at 1.1× and catches up, and between 26 and 26.3
			// it matches the player.
			float mDistance = rail.InverseTransformPoint(this.transform.position).z;
			if(mDistance > 26.3f)
				this.transform.position += this.transform.forward * 0.4f * foxRunner.speed * Time.deltaTime;
			else if(mDistance < 26)
				this.transform.position += this.transform.forward * 1.1f * foxRunner.speed * Time.deltaTime;
			else
				this.transform.position += this.transform.forward * foxRunner.speed * Time.deltaTime;
			
			carrilTime += Time.deltaTime;
			if(carrilTime > carrilTimeRand)
				changeCarril();	
				
			if(carrilTime >= lanzaTimeRand)
				StartCoroutine(lanzaObject());
				
			// The Lerp factor deltaTime × 2 closes about 3% of the gap per frame at 60 fps, which
			// gives an eased lane change.
			if(currentCarril == 1)
			{
				Vector3 lanePos = this.transform.localPosition;
				lanePos.x = Mathf.Lerp(this.transform.localPosition.x,carril01,Time.deltaTime * 2);
				this.transform.localPosition = lanePos;
			}
			if(currentCarril == 2)
			{
				Vector3 lanePos = this.transform.localPosition;
				lanePos.x = Mathf.Lerp(this.transform.localPosition.x,carril02,Time.deltaTime * 2);
				this.transform.localPosition = lanePos;
			}
			if(currentCarril == 3)
			{
				Vector3 lanePos = this.transform.localPosition;
				lanePos.x = Mathf.Lerp(this.transform.localPosition.x,carril03,Time.deltaTime * 2);
				this.transform.localPosition = lanePos;
			}
			
			yield return null;
		}
	
	}
	
	public IEnumerator lanzaObject()
	{
		// isLanzando is cleared only in changeCarril, so each lane change allows at most one throw
		// attempt, including the early exits below.
		if(isLanzando)yield break;
		if(dontLanzar)yield break;
		isLanzando = true;
		int avoidLanza;
		if(isGlobalMode)
			if(globalScoreBRIVOLIO.tutoMalo02 == 0)
				avoidLanza = 5;
			else	
				avoidLanza = 3;
		else
			avoidLanza = 3;
		// On the first appearance the throw animation plays without a drop until first reaches
		// avoidLanza: 5 while the tutorial is pending, otherwise 3.
		if(firstMalo == 1 && first < avoidLanza)
		{
			mAnimationChild.Rewind();
			mAnimationChild.Play();
			yield return new WaitForSeconds(0.5f);
			yield break;
		}
		if(first < 3)yield break;
		mAnimationChild.Rewind();
		mAnimationChild.Play();
		yield return new WaitForSeconds(0.5f);
		// Rolls 0..5 and avoids repeating the last index; for example, current 5 and roll 5 give
		// 6, which wraps to 0. This needs at least six maloObjects.
		int nextMaloObject = Mathf.RoundToInt(Random.value * 5);
		if(nextMaloObject == currentMaloOject)nextMaloObject ++;
		if(nextMaloObject >= 6) nextMaloObject = 0;
		currentMaloOject = nextMaloObject;
		maloObjects[currentMaloOject].transform.position = lanzaPos.position;
		maloObjects[currentMaloOject].transform.rotation = lanzaPos.rotation;
		maloObjects[currentMaloOject].transform.parent = lanzaPos;
		maloObjects[currentMaloOject].SetActiveRecursively(true);
		maloObjects[currentMaloOject].GetComponent<Animation>().Rewind();
		maloObjects[currentMaloOject].GetComponent<Animation>().Play();
		yield return new WaitForSeconds(0.25f);
		enemyLanzaSound.Play();
		// Falls at 10 units per second until it has dropped 3 units, about 0.3 seconds.
		float aceleration = 10;
		float bajadaDistance = 0;
		
		// Detached so it stays where it was dropped while the bike moves on.
		maloObjects[currentMaloOject].transform.parent = null;
		
		StartCoroutine(obsXplosion());
		
		while(bajadaDistance < 3)
		{
			Vector3 dropPos = maloObjects[currentMaloOject].transform.localPosition;
			dropPos.y = maloObjects[currentMaloOject].transform.localPosition.y - Time.deltaTime * aceleration * 1;
			maloObjects[currentMaloOject].transform.localPosition = dropPos;
			bajadaDistance += Time.deltaTime * aceleration * 1;
			yield return null;
		}
		
		desactiveObject(maloObjects[currentMaloOject]);
		lanzaTimeRand = 0;
	}
	public IEnumerator obsXplosion()
	{
		yield return new WaitForSeconds(0.15f);
		
		// Cycles through indices 1, 2, 0, so only the first three obsAparece are used.
		obsIndex ++;
		if(obsIndex>=3)obsIndex = 0;
		// Reads currentMaloOject after the 0.15-second wait, then places the effect one unit
		// behind the dropped object and 0.7 lower.
		obsAparece[obsIndex].transform.position = maloObjects[currentMaloOject].transform.position;
		obsAparece[obsIndex].transform.position -= maloObjects[currentMaloOject].transform.forward;
		Vector3 obsPos = obsAparece[obsIndex].transform.position;
		obsPos.y -= 0.7f;
		obsAparece[obsIndex].transform.position = obsPos;
		
		obsAparece[obsIndex].GetComponent<Animation>().Rewind();
		obsAparece[obsIndex].GetComponent<Animation>().Play();
		
		obsAparece[obsIndex].transform.parent = null;
	}
	public void desactiveObject(GameObject mObject)
	{
	}
	public void changeCarril()
	{
		
		carrilTime = 0;
		
		if(first < 5)
			first ++;
			
		if(first == 1)
			mAnimationChild.CrossFade("idle",0.1f);
		
		// The next lane change comes after a fixed 1 second.
		carrilTimeRand = 0.1f+ 0.9f;
		float r = Random.value;
		// Moves one lane at random and wraps: 3 + 1 gives 4, which becomes 1, and 1 - 1 gives 0,
		// which becomes 3.
		if(r > 0.5f)
		{
			currentCarril ++;
		}else{
			currentCarril --;
		}
		if(currentCarril >= 4)
		{
			currentCarril = 1;
		}
		if(currentCarril <= 0)
		{
			currentCarril = 3;
		}
		// Allows lanzaObject to try again.
		isLanzando = false;
		
	}
}
