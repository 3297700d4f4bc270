/*
 * Drives three one-shot power buttons drawn as GUITextures. Start gathers the sounds, the
 * collision script, the Iman and qa components and the stage score. It then waits until the score
 * reports ready, greys out the buttons whose power is already used, and starts a touch loop on
 * Android and iPhone or a button-axis loop elsewhere. Both loops call Fantasma, ImanFunction and
 * EscudoFunction. Each of these acts only when its power is unused and not already active; it then
 * clears the score flag, swaps in the disabled texture and triggers the effect.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tactilButtons : MonoBehaviour {

	public GUITexture button1;
	public GUITexture button2;
	public GUITexture button3;
	
	/// <summary>
	/// Set when a touch begins over the button and checked again when the touch ends there; all
	/// touches share these flags.
	/// </summary>
	private bool button1_touch;
	private bool button2_touch;
	private bool button3_touch;
	
	private ContadorZapatillas contadorZ;
	private bool contadorAvalible;
	
	private FoxChocaCon foxChoca;
	private Iman        imanScript;
	private qa			escudoScript;
	
	public Texture fantasmaDisable;
	public Texture escudoDisable;
	public Texture imanDisable;
	
	private StageScore scoreLocal;
	
	private bool isMobile;
	
	private AudioSource soundClick;
	private AudioSource soundBack;
	
	
	public void Fantasma()
	{	
		// Both checks must pass; once numFantasma is cleared here, later presses do nothing until
		// other code sets it again.
		if( !foxChoca.isFantasma() &&  scoreLocal.numFantasma)
		{				
			soundClick.Play();
				
			// Lo desactivamos del scoreLocal
			scoreLocal.numFantasma = false;
			button1.texture  = fantasmaDisable;
			
			foxChoca.EnterFantasma();
			
		}
	}
		
		

	public void ImanFunction()
	{
		if( !imanScript.isIman() &&  scoreLocal.numIman)	
		{
			// SONIDO PULSADO
			soundClick.Play();


			// Lo desactivamos del scoreLocal
			scoreLocal.numIman = false;
			button2.texture  = imanDisable;
			
			// Actvamos
			imanScript.imanButton();

		}
		
	}
	
	
	public void EscudoFunction()
	{
		if( !escudoScript.isEscudo() &&  scoreLocal.numEscudo)	
		{
			// SONIDO PULSADO
			soundClick.Play();


			// Lo desactivamos del scoreLocal
			scoreLocal.numEscudo = false;
			button3.texture  = escudoDisable;
			
			// Activamos
			escudoScript.Escudo();
		}
		
	}
	
	
	IEnumerator Start ()
	{
		soundClick = (AudioSource)GameObject.FindWithTag("clickSound").GetComponent(typeof(AudioSource));
		soundBack = (AudioSource)GameObject.FindWithTag("backSound").GetComponent(typeof(AudioSource));
		
		
		isMobile = false;
		
		if(Application.platform == RuntimePlatform.Android)
			isMobile = true;

		if(Application.platform == RuntimePlatform.IPhonePlayer)
			isMobile = true;
		
	    button1_touch = false;
		button2_touch = false;
		button3_touch = false;
		
		// FOX
		GameObject foxCollision = null;
		foxCollision = GameObject.FindGameObjectWithTag("FoxCollider");
		if(foxCollision)
			foxChoca = (FoxChocaCon)foxCollision.GetComponent(typeof(FoxChocaCon));
		
		imanScript  = (Iman)transform.GetComponent(typeof(Iman));
		escudoScript = (qa)transform.GetComponent(typeof(qa));
		
		// SET UP SCORE
		GameObject scoreLocalObject = GameObject.FindWithTag("ScoreLocal");
		if(scoreLocalObject)
			scoreLocal = (StageScore)scoreLocalObject.transform.GetComponent(typeof(StageScore));
		
		// Polls one frame at a time until StageScore reports ready, so the textures set below
		// reflect its settled flags.
		while(!scoreLocal.isReady)
			yield return true;
		
		if( !scoreLocal.numFantasma)
			button1.texture = fantasmaDisable;
		
		if( !scoreLocal.numEscudo)
			button3.texture = escudoDisable;
		
		if( !scoreLocal.numIman)
			button2.texture = imanDisable;

		
		if(isMobile)	StartCoroutine(Update_tactil());
		else			StartCoroutine(Update_editor());
	}
	
	
	IEnumerator Update_tactil() 
	{
		bool loop = true;
		while(loop)
		{
		
			int touchCount = Input.touchCount;
	
			for(int i=0;i<touchCount;i++)
			{
				Touch touch = Input.GetTouch(i);
			
			// A new touch re-evaluates all three flags, so only the button under the latest touch
			// that began stays armed.
			if(touch.phase == TouchPhase.Began) 
			{
				if (button1.HitTest(touch.position))
					button1_touch = true;
				else
					button1_touch = false;
					
				if (button2.HitTest(touch.position))
					button2_touch = true;
				else
					button2_touch = false;
					
				if (button3.HitTest(touch.position))
					button3_touch = true;
				else
					button3_touch = false;
			}
			
			// A press fires only when the touch ends over the same button it began on; lifting the
			// finger anywhere clears every flag.
			if(touch.phase == TouchPhase.Ended) 
			{
				if (button1.HitTest(touch.position) && button1_touch)
					{
					 	this.Fantasma();
						button1_touch = false;
					}
				
				else if (button2.HitTest(touch.position) && button2_touch)
					 	{
						ImanFunction();
						button2_touch = false;
							
					 	}
				
				else if (button3.HitTest(touch.position) && button3_touch)
					 	{
					 	EscudoFunction();
						button3_touch = false;
					 	}
					 			
				
					button1_touch = false;
					button2_touch = false;
					button3_touch = false;
						
				
				}
			}
							
			yield return true;
		} // END LOOP
	}
		
	
	IEnumerator Update_editor() 
	{
		bool loop = true;
		while(loop)
		{
			// The else-if lets only one power fire per frame, checked in the order Power1, Power2,
			// Power3.
			if(Input.GetButtonDown("Power1"))
					  this.Fantasma();
			else if(Input.GetButtonDown("Power2"))
					  ImanFunction();
			else if(Input.GetButtonDown("Power3"))
					  EscudoFunction();

			yield return true;
		} 
		
	}
	
}
