/*
 * Collectible pickup that acts when a collider on layer 8 enters. It adds one shoe to StageScore
 * when no object tagged generator exists, and to ScoreLocalBrivolio otherwise. It also tops up
 * energy, plays a sound and shows the zapaP effect. It then hides its children until the sound
 * ends, restores any saved pose, and shows them again a second later so the pickup can be reused.
 * The once flag blocks re-entry for the whole sequence.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ZapatillaBrivolio : MonoBehaviour {
	
	puntSprites contadorZ;
	bool contadorAvalible;
	EnergyBrivolio energy;
	bool energyAvalible;
	int sumaEnergy;
	StageScore scoreLocal;
	AudioSource recogeSound;
	
	public GameObject zapaP;
	
	bool once = false;
	
	Vector3 originalPos;
	Quaternion originalQuat;
	public bool isMoving;

	ScoreLocalBrivolio scoreLU;
	
	Animation mComplete;
	/// <summary>
	/// Saves the current pose and restores it after 1.5 s unless OnTriggerEnter has already cleared
	/// isMoving and restored the pose itself.
	/// </summary>
	public virtual IEnumerator  setPosition (){
		isMoving = true;
		originalPos = transform.position;
		originalQuat = transform.rotation;
		yield return new WaitForSeconds(1.5f);
		if(isMoving){
			isMoving = false;
			transform.position = originalPos;
			transform.rotation = originalQuat;
			transform.tag = "Zapatilla";
		}
	}
	
	public virtual void  OnEnable (){
		StartCoroutine(waitAndDisable());
	}
	
	/// <summary>
	/// Hides zapaP 0.1 s after each enable.
	/// </summary>
	public virtual IEnumerator  waitAndDisable (){
		yield return new WaitForSeconds(0.1f);
		zapaP.active = false;
	}
	
	public virtual void  Start (){
		GameObject generator = GameObject.FindGameObjectWithTag("generator");
		if(generator)
			scoreLU = (ScoreLocalBrivolio) generator.GetComponent(typeof(ScoreLocalBrivolio));
		else{
			scoreLocal = (StageScore) GameObject.FindGameObjectWithTag("ScoreLocal").GetComponent(typeof(StageScore));
			contadorZ = (puntSprites) GameObject.FindGameObjectWithTag("Cont_zap").GetComponent(typeof(puntSprites));
		}
		zapaP.active = false;
		recogeSound = (AudioSource) transform.GetComponent(typeof(AudioSource));
		GameObject hud = null;
		hud = GameObject.FindGameObjectWithTag("Energy");
		if ( hud) {
			energy = (EnergyBrivolio) hud.GetComponent(typeof(EnergyBrivolio));
			energyAvalible = true;
			sumaEnergy = energy.suma;
 		}

	}

	/// <summary>
	/// Started as a coroutine by Unity because it returns IEnumerator.
	/// </summary>
	public virtual IEnumerator  OnTriggerEnter ( Collider other  ){
		if(once)
			yield break;
		if(other.gameObject.layer == 8){
			once = true;
			if(scoreLocal){
				scoreLocal.zapatillas = scoreLocal.zapatillas + 1;
				scoreLocal.ZapatillaConseguida();
				contadorZ.updateNumbers();
			}else
				scoreLU.shoes = scoreLU.shoes + 1;
			// zapaP is detached so the loop that hides this object's children does not hide it
			// too; it is reattached at the end.
			zapaP.transform.parent = null;
			yield return null;
			zapaP.active = true;
			if(energyAvalible){
				// Clamps energy at 100; with sumaEnergy 20, an energy of 70 becomes 90, while 85
				// exceeds 80 and is set to 100.
				if(energy.energy <= (100 - sumaEnergy))
				energy.energy = energy.energy + sumaEnergy;
				else
				energy.energy = 100;
			}
			recogeSound.Play();
			
			
			foreach (Transform child in transform) {
				child.gameObject.SetActiveRecursively(false);
			}
			while(recogeSound.isPlaying)
				yield return null;

			if(isMoving){
				isMoving = false;
				transform.position = originalPos;
				transform.rotation = originalQuat;
				transform.tag = "Zapatilla";
			}
			yield return new WaitForSeconds(1);
			foreach (Transform child in transform) {
				child.gameObject.SetActiveRecursively(true);
			}
			yield return null;
			zapaP.active = false;
			zapaP.transform.parent = transform;
			once = false;
		}
	}

	public virtual IEnumerator  waitOneSecond (){
		yield return new WaitForSeconds(0.5f);
	}
	
	
}
