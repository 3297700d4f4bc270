/*
 * Shows a coin count of up to three digits by switching on one child digit object per place. When
 * an object tagged ScoreGlobalBRIVOLIO exists, it also feeds coin gains into matching active
 * missions. Start caches ten digit transforms for each place, hides them, draws zero and, in
 * global mode, launches CheckMissions. Other code changes coins and calls updateNumbers to redraw.
 * CheckMissions samples coins once per second and adds the difference to each tracked mission
 * until its target is met, then calls finishMission and queues the completion animation.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class coinsCount : MonoBehaviour {

	/// <summary>
	/// Digit objects for the ones place, indexed by the digit they show; Start refills this array,
	/// so values set in the Inspector are replaced.
	/// </summary>
	public Transform[] unidades;
	public Transform[] decenas;
	public Transform[] centenas;
	/// <summary>
	/// Current coin count read by both updateNumbers and CheckMissions, so a change made elsewhere
	/// shows on the next redraw and is counted at the next one-second sample.
	/// </summary>
	public int coins;
	
	private bool isGlobalMode;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	/// <summary>
	/// Animation on the object tagged MCompleted; it is looked up only in global mode and is played
	/// by seeCompletedlogo.
	/// </summary>
	private Animation mComplete;
	
	/// <summary>
	/// Its shared material is edited, so the alpha change in Start affects every renderer that uses
	/// that material.
	/// </summary>
	public Renderer sharedMat;
	
	public void Start () {
		// For shaders whose name does not contain "Alpha", forces the shared material's color
		// alpha to 1, fully opaque.
		if(!sharedMat.sharedMaterial.shader.name.Contains("Alpha"))
		{
			Color matColor = sharedMat.sharedMaterial.color;
			matColor.a = 1;
			sharedMat.sharedMaterial.color = matColor;
		}
        int numVar = 0;
        string numStr = null;
		// Each array holds ten entries, one per digit 0 to 9, and Find must locate every child
		// path or the next line throws.
		unidades = new Transform[10];
		decenas = new Transform[10];
		centenas = new Transform[10];
		
		for(numVar = 0; numVar < 10; numVar++)
		{
			// Child paths follow this pattern, e.g. Unidades/Num_ComboS07 for digit 7; the other
			// two loops use Decenas and Centenas.
			numStr = "Unidades/Num_ComboS0" + numVar;
			unidades[numVar] = transform.Find(numStr);
			unidades[numVar].gameObject.active = false; 
		}
		
		for(numVar = 0; numVar < 10; numVar++)
		{
			numStr = "Decenas/Num_ComboS0" + numVar;
			decenas[numVar] = transform.Find(numStr);
			decenas[numVar].gameObject.active = false; 
		}
		
		for(numVar = 0; numVar < 10; numVar++)
		{
			numStr = "Centenas/Num_ComboS0" + numVar;
			centenas[numVar] = transform.Find(numStr);
			centenas[numVar].gameObject.active = false; 
		}
		
		// Resetting to 0 and redrawing makes the display start at 000, with one digit object
		// visible per place.
		coins = 0;
		updateNumbers();
		
		// Global mode turns on only when a ScoreGlobalBRIVOLIO-tagged object exists, and the
		// MCompleted-tagged object is then needed as well.
		isGlobalMode = false;
		GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(globalBRIVOLIO)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = globalBRIVOLIO.GetComponent<scoreGlobalBRIVOLIO>();
			mComplete = GameObject.FindGameObjectWithTag("MCompleted").GetComponent<Animation>();
			StartCoroutine(CheckMissions());
		}
	}

	/// <summary>
	/// Hides all thirty digit objects, then splits coins into hundreds, tens and ones and shows one
	/// object per place.
	/// </summary>
	public void updateNumbers () {
	
		int numVar = 0;
		for(numVar = 0; numVar < 10; numVar++) unidades[numVar].gameObject.active = false;
		for(numVar = 0; numVar < 10; numVar++) decenas[numVar].gameObject.active = false;
		for(numVar = 0; numVar < 10; numVar++) centenas[numVar].gameObject.active = false;

		int auxCoins = coins;
		int unidad = 0;
		int decena = 0;
		int centena = 0;
		
		// The count is split by range; e.g. 347 gives centena 3, then 347 minus 300 leaves 47,
		// giving decena 4 and unidad 7.
		if(auxCoins < 10)
		{
			centena = 0;
			decena = 0;
			unidad = auxCoins;
		}
		else if(auxCoins < 100)
		{
			centena = 0;
			decena = auxCoins / 10;
			unidad = auxCoins % 10;
		}
		else if(auxCoins < 1000)
		{
			centena = auxCoins / 100;
			auxCoins -= (centena * 100);
			decena = auxCoins / 10;
			unidad = auxCoins % 10;
		}
		
		// Places left at 0 still show their zero object, so 5 displays as 005.
		centenas[centena].gameObject.active = true;
		decenas[decena].gameObject.active = true;
		unidades[unidad].gameObject.active = true;
		
	}
	
	/// <summary>
	/// Finds each tracked mission number among the three active slots, then adds coin gains to the
	/// missions it found once per second, forever.
	/// </summary>
	public IEnumerator CheckMissions () {
		
		genericMision mission02 = null;
		genericMision mission10 = null;
		genericMision mission20 = null;
		genericMision mission37 = null;
		genericMision mission04 = null;
		genericMision mission13 = null;
		genericMision mission24 = null;

		// Mission 2 is taken from slot M1, M2 or M3 in that order, and only when that slot's
		// estado is 1; its progress is then reset to 0.
		if(globalScoreBRIVOLIO.activeM1.num == 2 && globalScoreBRIVOLIO.activeM1.estado == 1) mission02 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 2 && globalScoreBRIVOLIO.activeM2.estado == 1) mission02 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 2 && globalScoreBRIVOLIO.activeM3.estado == 1) mission02 = globalScoreBRIVOLIO.activeM3;
		if(mission02 != null) mission02.numCompletado = 0;
		
		if(globalScoreBRIVOLIO.activeM1.num == 10 && globalScoreBRIVOLIO.activeM1.estado == 1) mission10 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 10 && globalScoreBRIVOLIO.activeM2.estado == 1) mission10 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 10 && globalScoreBRIVOLIO.activeM3.estado == 1) mission10 = globalScoreBRIVOLIO.activeM3;
		if(mission10 != null) mission10.numCompletado = 0;
		
		if(globalScoreBRIVOLIO.activeM1.num == 20 && globalScoreBRIVOLIO.activeM1.estado == 1) mission20 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 20 && globalScoreBRIVOLIO.activeM2.estado == 1) mission20 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 20 && globalScoreBRIVOLIO.activeM3.estado == 1) mission20 = globalScoreBRIVOLIO.activeM3;
		if(mission20 != null) mission20.numCompletado = 0;
		
		if(globalScoreBRIVOLIO.activeM1.num == 37 && globalScoreBRIVOLIO.activeM1.estado == 1) mission37 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 37 && globalScoreBRIVOLIO.activeM2.estado == 1) mission37 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 37 && globalScoreBRIVOLIO.activeM3.estado == 1) mission37 = globalScoreBRIVOLIO.activeM3;
		if(mission37 != null) mission37.numCompletado = 0;
		
		// Missions 4, 13 and 24 are not reset, so their gains add to whatever numCompletado
		// already holds.
		if(globalScoreBRIVOLIO.activeM1.num == 4 && globalScoreBRIVOLIO.activeM1.estado == 1) mission04 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 4 && globalScoreBRIVOLIO.activeM2.estado == 1) mission04 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 4 && globalScoreBRIVOLIO.activeM3.estado == 1) mission04 = globalScoreBRIVOLIO.activeM3;
		
		if(globalScoreBRIVOLIO.activeM1.num == 13 && globalScoreBRIVOLIO.activeM1.estado == 1) mission13 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 13 && globalScoreBRIVOLIO.activeM2.estado == 1) mission13 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 13 && globalScoreBRIVOLIO.activeM3.estado == 1) mission13 = globalScoreBRIVOLIO.activeM3;
		
		if(globalScoreBRIVOLIO.activeM1.num == 24 && globalScoreBRIVOLIO.activeM1.estado == 1) mission24 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 24 && globalScoreBRIVOLIO.activeM2.estado == 1) mission24 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 24 && globalScoreBRIVOLIO.activeM3.estado == 1) mission24 = globalScoreBRIVOLIO.activeM3;
		// lastCoins is captured before the three waited frames, so coins gained during those
		// frames are counted in the first sample.
		int lastCoins = coins;
		int plusCoins = 0;
		
		
		yield return null;
		yield return null;
		yield return null;
		
		while (true)
		{
			// Coins gained since the previous sample; e.g. 40 then 55 gives 15, which is added to
			// every mission still tracked.
			plusCoins = coins - lastCoins;
			
			if(mission02 != null)
			{
				mission02.numCompletado += plusCoins;
				// Targets are 50 for mission 2, 250 for 10, 300 for 20, 500 for 37 and 4, 2000 for
				// 13 and 5000 for 24. Setting the local to null stops further counting for that
				// mission.
				if(mission02.numCompletado >= 50)
				{
					globalScoreBRIVOLIO.finishMission(mission02);
					StartCoroutine(seeCompletedlogo());
					mission02 = null;
				}
			}
			if(mission10 != null)
			{
				mission10.numCompletado += plusCoins;
				if(mission10.numCompletado >= 250)
				{
					globalScoreBRIVOLIO.finishMission(mission10);
					StartCoroutine(seeCompletedlogo());
					mission10 = null;
				}
			}
			if(mission20 != null)
			{
				mission20.numCompletado += plusCoins;
				if(mission20.numCompletado >= 300)
				{
					globalScoreBRIVOLIO.finishMission(mission20);
					StartCoroutine(seeCompletedlogo());
					mission20 = null;
				}
			}
			
			if(mission37 != null)
			{
				mission37.numCompletado += plusCoins;
				if(mission37.numCompletado >= 500)
				{
					globalScoreBRIVOLIO.finishMission(mission37);
					StartCoroutine(seeCompletedlogo());
					mission37 = null;
				}
			}
			
			if(mission04 != null)
			{
				mission04.numCompletado += plusCoins;
				if(mission04.numCompletado >= 500)
				{
					globalScoreBRIVOLIO.finishMission(mission04);
					StartCoroutine(seeCompletedlogo());
					mission04 = null;
				}
			}
			
			if(mission13 != null)
			{
				mission13.numCompletado += plusCoins;
				if(mission13.numCompletado >= 2000)
				{
					globalScoreBRIVOLIO.finishMission(mission13);
					StartCoroutine(seeCompletedlogo());
					mission13 = null;
				}
			}
			
			if(mission24 != null)
			{
				mission24.numCompletado += plusCoins;
				if(mission24.numCompletado >= 5000)
				{
					globalScoreBRIVOLIO.finishMission(mission24);
					StartCoroutine(seeCompletedlogo());
					mission24 = null;
				}
			}

			
			lastCoins = coins;
			// Samples once per second; the loop ends only when the object is destroyed or its
			// coroutines are stopped.
			yield return new WaitForSeconds(1);
		}	
	}
	
	/// <summary>
	/// Waits frame by frame while the completion animation is playing, then starts it.
	/// </summary>
	public IEnumerator seeCompletedlogo()
	{
		while(mComplete.isPlaying) yield return null;
		mComplete.Play();
	}
	
	public void desactiveRenders()
	{
		desactivateChild(this.transform);
	}
	
	/// <summary>
	/// Recurses depth-first through every descendant and turns off each renderer; the objects stay
	/// active and only stop drawing.
	/// </summary>
	public void desactivateChild(Transform parent)
	{
		foreach(Transform child in parent)
		{
    		desactivateChild(child);
    	}
    	
		if(parent.renderer) parent.renderer.enabled = false;
	}
}
