/*
 * Runs a piñata bonus round. cStart rolls a prize, hides every prize object, waits for the pinaCam
 * animation to end, turns off the game camera and starts mUpdate. mUpdate polls touches through
 * cam2d until both colliders have been hit, then starts romperPinata. romperPinata plays the break
 * sounds, particles and animation, shows the prize object, credits it to the global score object
 * or the coin counter, and after five seconds calls dieWin on the rail camera. premio, mult and
 * isGlobalMode are set in cStart and read in romperPinata, so cStart must run first.
 */
using UnityEngine;
using System.Collections;

public class pinata : MonoBehaviour {
	
	public Transform nullO;
	
	public ParticleEmitter carRojo;
	public ParticleEmitter carVerde;
	public ParticleEmitter explosion;
	public ParticleEmitter win;
	
	
	
	public Animation mAnimation;	
	public Rigidbody rigid;
	public Camera cam2d;
	public Collider collider1;
	public Collider collider2;
	
	public GameObject randomSingle01;
	public GameObject randomSingle02;
	public GameObject randomSingle03;
	public GameObject randomSingle04;
	public GameObject randomSingle05;
	public GameObject randomSingle06;
	public GameObject randomSingle07;
	
	public GameObject pauseButton;
	
	public int premio = 0; // 0->vacio 1->boost , 2->Escudo , 3 -> extraLife , 4-> 300coins , 5->100coins , 6->-Nada , 7->50coins
	
	public GameObject ghost;
	
	public Renderer barra1; 
	public Renderer barrafondo;
	
	public coinsCount mCoins;
	/// <summary>
	/// Coin multiplier, 1 or 2; with 2, premio 4 credits 600 coins instead of 300.
	/// </summary>
	private int mult = 1;
	
	public DistanceRunned distance;
	
	private bool isGlobalMode = false;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	public AudioSource soundCut;
	public AudioSource soundRoto;
	
	public Renderer extraLifeText;
	
	
	public IEnumerator  cStart (){
		
		GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(globalBRIVOLIO)
		{
			isGlobalMode =true;
			
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO));
			
			mult = 1;
			
			if(globalScoreBRIVOLIO.doubleCoin == 2)
			mult = 2;
			else
			mult =1;
			
		}
		
		win.emit = false;
		
		// Puts the 2D camera above the others with depth 11; romperPinata drops it back to 9 at
		// the end.
		cam2d.depth = 11;
		pauseButton.SetActiveRecursively(false);
		
		randomSingle01.SetActiveRecursively(false);
		randomSingle02.SetActiveRecursively(false);
		randomSingle03.SetActiveRecursively(false);
		randomSingle04.SetActiveRecursively(false);
		randomSingle05.SetActiveRecursively(false);
		randomSingle06.SetActiveRecursively(false);
		randomSingle07.SetActiveRecursively(false);
		
		// Random.value is in [0,1] and the chain takes the first band that matches, so 0.25 fails
		// the first three tests and gives premio 4, and 0.6 gives premio 6.
		float rand = Random.value;
		
		premio = 0;
		
		if(rand < 0.03f)
		premio = 1;
		else if(rand > 0.03f && rand <=0.1f)
		premio = 2;
		else if(rand > 0.01f && rand <= 0.2f)
		premio = 3;
		else if(rand > 0.02f && rand <=0.34f)
		premio = 4;
		else if(rand > 0.034f && rand <= 0.51f)
		premio = 5;
		else if(rand > 0.51f && rand <= 0.72f)
		premio = 6;
		else if(rand > 0.72f)
		premio = 7;
		
		
		
		
		
		Animation  camAnim= (Animation)GameObject.Find("pinaCam").GetComponent(typeof(Animation));
		
		// Holds back the touch phase until the camera animation ends, and the game camera is
		// disabled only after that.
		while(camAnim.isPlaying)
		yield return null;
		
		
		((Camera)GameObject.FindWithTag("gameCam").GetComponent(typeof(Camera))).enabled = false;
		
		
		
		StartCoroutine(mUpdate());
	}
	public IEnumerator  romperPinata (){
		
		soundCut.Play();
		soundRoto.Play();
		
		ghost.SetActiveRecursively(false);
		
		barra1.enabled = false;
		barrafondo.enabled = false;
		
		mCoins.desactiveRenders();
		distance.desactiveRenders();
		
		// Once under nullO, these objects no longer follow this object's transform while the
		// piñata animation plays.
		randomSingle01.transform.parent = nullO;
		randomSingle02.transform.parent = nullO;
		randomSingle03.transform.parent = nullO;
		randomSingle04.transform.parent = nullO;
		randomSingle05.transform.parent = nullO;
		randomSingle06.transform.parent = nullO;
		randomSingle07.transform.parent = nullO;
		
		carRojo.transform.parent = nullO;
		carVerde.transform.parent = nullO;
		explosion.transform.parent = nullO;
		
		rigid.transform.parent = nullO;
		
		// Outside global mode nothing is credited and only the empty-prize object is shown.
		if(isGlobalMode)
		{
			
			if(premio == 1)
			{
				randomSingle01.SetActiveRecursively(true);	
				globalScoreBRIVOLIO.numBoost01PU ++;
			}
			if(premio == 2)
			{
				randomSingle02.SetActiveRecursively(true);
				globalScoreBRIVOLIO.numEscudoPU ++;
				
			}
			if(premio == 3)
			{
				randomSingle03.SetActiveRecursively(true);	
				globalScoreBRIVOLIO.numextraLifePU ++;
			}
			if(premio == 4)
			{
				randomSingle04.SetActiveRecursively(true);
				mCoins.coins += 300 * mult;
			}
			if(premio == 5)
			{
				randomSingle05.SetActiveRecursively(true);
				mCoins.coins += 100 * mult;
			}
			if(premio == 6)
			{
				randomSingle06.SetActiveRecursively(true);
			}
			if(premio == 7)
			{
				randomSingle07.SetActiveRecursively(true);
				mCoins.coins += 50 * mult;
			}
			
			
		}
		else
		{
			//si no es la version brivolio lo seteo a nada
			randomSingle06.SetActiveRecursively(true);
		}
		
		
		if(premio != 6)
		win.emit = true;
		
		
		carRojo.emit = true;
		
		carVerde.emit = true;
		
		
		explosion.emit = true;
		mAnimation.Play();
		
		
		rigid.useGravity = true;
		
		// Timeline: the explosion stops at 0.5 s, red confetti and win at 2 s, green confetti at 3
		// s, and dieWin runs at 5 s.
		yield return new WaitForSeconds (.5f);
		explosion.emit = false;
		
		yield return new WaitForSeconds (1.5f);
		
		carRojo.emit = false;
		win.emit = false;
		
		yield return new WaitForSeconds (1);
		
		carVerde.emit = false;
		
		rigid.useGravity = true;
		
		yield return new WaitForSeconds (2);
		
		((CameraRunnerBrivolio)GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio))).dieWin();
		
		extraLifeText.enabled = false;
		
		cam2d.depth = 9;
		
	}
	
	
	public IEnumerator mUpdate (){
		var loop = true;
		
		var colliderTouch1 = false;
		var colliderTouch2 = false;
		
		
		while(loop)
		{
			
			// Touches are ignored while cam2d is disabled.
			while(!cam2d.enabled)
			yield return null;
			
			for(var i=0; i<Input.touchCount; i++)
			{
				
				
				Touch touch = Input.GetTouch(i);
				
				var ray = cam2d.ScreenPointToRay(Input.GetTouch(i).position);
				RaycastHit hit;
				
				// Both flags stay set once raised, so the two colliders can be touched in separate
				// frames or by two fingers at once.
				if(collider1.Raycast(ray, out hit, 1000))
				{
					colliderTouch1 = true;
				}
				if(collider2.Raycast(ray, out hit, 1000))
				{
					colliderTouch2 = true;
				}
				
			}	
			
			if(colliderTouch1)
			{
				if(colliderTouch2)
				{
					// Clearing loop ends polling, so romperPinata is started only once.
					StartCoroutine(romperPinata());
					
					
					loop = false;
				}
			}
			
			
			
			
			yield return null;	
		}
	}
	
}
