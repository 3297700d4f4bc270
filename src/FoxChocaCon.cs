/*
 * Runs a temporary pass-through state for the object: on entry it swaps the renderer to the
 * alternate materials, plays a shared sound, stops layer 8 from colliding with layers 19, 20, 21
 * and 9, lets it collide with 22, and shows every object tagged "hueco". The exit coroutines flash
 * between the normal and alternate materials every 0.2 seconds, fade the sound, then restore the
 * collision matrix and hide those objects again. Start sets the baseline matrix and caches the
 * normal materials, so it must run before any entry method. The fantasma flag guards the sound
 * variants and isTurboBrivolio guards the silent one. Collision callbacks play sounds, push
 * objects away or set placaje on FoxfRunner.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FoxChocaCon : MonoBehaviour {
	
	private FoxfRunner foxRunner;
	
	private bool fantasma;
	public Renderer malla;
	
	private Material[] matNormalArray;
	public Material[] matFantasmaArray;
	
	private AudioSource 		fantasmaSound;
	
	private	bool				isTurboBrivolio;
	
	private GameObject[] huecos;
	
	public virtual void  Start (){

		// Physics.IgnoreLayerCollision changes the global layer matrix, so it affects every object
		// on these layers. The baseline is that layer 8 collides with 19, 21, 20 and 9 and ignores
		// 22, and each exit coroutine restores this same pattern.
		Physics.IgnoreLayerCollision(8,19,false);
		Physics.IgnoreLayerCollision(8,21,false);
		Physics.IgnoreLayerCollision(8,20,false);
		Physics.IgnoreLayerCollision(8,9,false);
		Physics.IgnoreLayerCollision(8,22,true);
		
		// Gathered once, so objects tagged "hueco" after Start are never shown or hidden.
		huecos = GameObject.FindGameObjectsWithTag("hueco");
		
		fantasmaSound 		= (AudioSource)GameObject.FindWithTag("fantasmaSound").GetComponent(typeof(AudioSource));
		
		transform.Find("meshExtrude").gameObject.active = false;
		transform.Find("Particulas_agua").gameObject.active = false;
		transform.Find("Particulas_agua2").gameObject.active = false;
		
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		
		// Saves the current materials so the exit coroutines can restore them. Only one or two
		// slots are handled, and any other count leaves matNormalArray unassigned.
		if (malla.materials.Length==2) { 
			matNormalArray = new Material[2];
			matNormalArray[0] = malla.materials[0];
			matNormalArray[1] = malla.materials[1];
		}else if (malla.materials.Length==1) { 
			matNormalArray = new Material[1];
			matNormalArray[0] = malla.materials[0];
		}
		
		fantasma = false;
		
		
	}
	
	/// <summary>
	/// Enables the Renderer on each cached object. The null check skips objects destroyed since
	/// Start.
	/// </summary>
	public virtual void  showHueco (){
		for (var i = 0; i<huecos.Length; i++){
			if (huecos[i] != null) (huecos[i].GetComponent(typeof(Renderer)) as Renderer).enabled = true;
		}
	}
	
	public virtual void unShowHuecos (){
		for (var i = 0; i<huecos.Length; i++){
			if (huecos[i] != null) (huecos[i].GetComponent(typeof(Renderer)) as Renderer).enabled = false;
		}
	}
	
	/// <summary>
	/// Starts the timed state, which lasts 4 s plus ten 0.2 s flashes, about 6 s in all.
	/// </summary>
	public virtual void EnterFantasma () {

		
		// Without this guard a second call would restart the sound and start a second ExitFantasma
		// running alongside the first.
		if (fantasma) return;
		
		fantasmaSound.volume = 1;
		fantasmaSound.pitch = 1;
		fantasmaSound.Play();
		
		fantasma = true;
		
		malla.sharedMaterials = matFantasmaArray;
		
		Physics.IgnoreLayerCollision(8,19,true);
		Physics.IgnoreLayerCollision(8,21,true);
		Physics.IgnoreLayerCollision(8,20,true);
		Physics.IgnoreLayerCollision(8,9,true);
		Physics.IgnoreLayerCollision(8,22,false);
		
		
		showHueco();
		
		
		StartCoroutine(ExitFantasma());
	}
	
	/// <summary>
	/// Same entry as EnterFantasma but it schedules no exit, so fantasma stays set until
	/// ExitFantasmaBrivolioSound is started.
	/// </summary>
	public virtual void EnterFantasmaBrivolioSound () {

		
		if (fantasma) return;
		
		fantasmaSound.volume = 1;
		fantasmaSound.pitch = 1;
		fantasmaSound.Play();
		
		fantasma = true;
		
		malla.sharedMaterials = matFantasmaArray;
		
		Physics.IgnoreLayerCollision(8,19,true);
		Physics.IgnoreLayerCollision(8,21,true);
		Physics.IgnoreLayerCollision(8,20,true);
		Physics.IgnoreLayerCollision(8,9,true);
		Physics.IgnoreLayerCollision(8,22,false);
		
		
		showHueco();
	}
	
	
	
	

	
	
	/// <summary>
	/// Layers 19 and 21 play the hit object's own AudioSource once, without restarting it while it
	/// is already playing, and may be pushed away. Layers 9, 11 and 20 only set foxRunner.placaje.
	/// </summary>
	public virtual void OnControllerColliderHit (ControllerColliderHit hit) {
	
		if (hit.gameObject.layer == 19 || hit.gameObject.layer == 21){
			AudioSource currAS = null;
			currAS = hit.transform.GetComponent(typeof(AudioSource)) as AudioSource;
			if (currAS && !currAS.isPlaying) currAS.Play();
			
			// Pushes the hit object's grandparent, so the hit transform needs two levels of
			// parents. The push happens only when dontChangeTrack and escudo are both set.
			if (foxRunner.dontChangeTrack && foxRunner.escudo)
				StartCoroutine(pushObject(hit.gameObject.transform.parent.parent.gameObject));
		}else if (hit.gameObject.layer == 9) foxRunner.placaje = true;
		else if (hit.gameObject.layer == 11) foxRunner.placaje = true;
		else if (hit.gameObject.layer == 20) foxRunner.placaje = true;
	}
	
	
	
	
	/// <summary>
	/// Only objects tagged maloObjects move. Each one slides along its own forward at 160 units per
	/// second for about 2 s, roughly 320 units, and is then deactivated with its children.
	/// </summary>
	public virtual IEnumerator pushObject (GameObject mObject) {
	
		float mTime = 0;
		if (!mObject.CompareTag("maloObjects")) yield break;
		while (mTime < 2){
			mTime += Time.deltaTime;
			mObject.transform.position += mObject.transform.forward*160*Time.deltaTime;
			yield return null;
		}
		mObject.SetActiveRecursively(false);
		
	}
	
	/// <summary>
	/// After 4 s the materials alternate every 0.2 s while the volume drops from 0.8 to 0.3 in
	/// steps of 0.1 at pitch 0.9. The sound stops, four more flashes follow, and the state ends.
	/// </summary>
	public virtual IEnumerator ExitFantasma () {
	
		yield return new WaitForSeconds(4);
		
		fantasmaSound.volume = .8f;
		fantasmaSound.pitch = .9f;
		
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .7f;
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .6f;
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .5f;
		malla.sharedMaterials = matFantasmaArray;
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .4f;
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .3f;
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.Stop();
		
		
		malla.sharedMaterials = matNormalArray;

		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matNormalArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);

		// fantasma is cleared before the collision matrix is restored, so isFantasma returns false
		// from this point on.
		fantasma = false;
		
		malla.sharedMaterials = matNormalArray;
		
		Physics.IgnoreLayerCollision(8,19,false);
		
		Physics.IgnoreLayerCollision(8,20,false);
		Physics.IgnoreLayerCollision(8,9,false);
		Physics.IgnoreLayerCollision(8,22,true);
		
		unShowHuecos();
		
		// Layer 21 collision is re-enabled only when foxRunner.isDown is false, and otherwise
		// stays ignored.
		if (!foxRunner.isDown) Physics.IgnoreLayerCollision(8,21,false);
		
	}
	
	/// <summary>
	/// Runs the same fade-and-flash sequence as ExitFantasma without the initial 4 s wait, ending
	/// after 2 s.
	/// </summary>
	public virtual IEnumerator ExitFantasmaBrivolioSound () {
	
		fantasmaSound.volume = .8f;
		fantasmaSound.pitch = .9f;
		
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .7f;
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .6f;
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .5f;
		malla.sharedMaterials = matFantasmaArray;
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .4f;
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.volume = .3f;
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);
		fantasmaSound.Stop();
		
		
		malla.sharedMaterials = matNormalArray;

		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matNormalArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);

		fantasma = false;
		
		malla.sharedMaterials = matNormalArray;
		
		Physics.IgnoreLayerCollision(8,19,false);
		Physics.IgnoreLayerCollision(8,20,false);
		Physics.IgnoreLayerCollision(8,9,false);
		Physics.IgnoreLayerCollision(8,22,true);
		
		unShowHuecos();
		
		if (!foxRunner.isDown) Physics.IgnoreLayerCollision(8,21,false);
		
	}

	/// <summary>
	/// Reports only the sound variants' flag, not isTurboBrivolio.
	/// </summary>
	public virtual bool isFantasma () {
	
		return fantasma;
		
	}
	
	/// <summary>
	/// The silent entry uses its own isTurboBrivolio flag, independent of fantasma, so it can
	/// overlap a sound variant. Whichever exit finishes first restores the collision matrix for
	/// both.
	/// </summary>
	public virtual void enterFantasmaBrivolio () {
	
		if (isTurboBrivolio) return;
		isTurboBrivolio = true;
		malla.sharedMaterials = matFantasmaArray;
		
		Physics.IgnoreLayerCollision(8,19,true);
		Physics.IgnoreLayerCollision(8,21,true);
		Physics.IgnoreLayerCollision(8,20,true);
		Physics.IgnoreLayerCollision(8,9,true);
		Physics.IgnoreLayerCollision(8,22,false);
		
		
		showHueco();
	}
	
	/// <summary>
	/// Twelve alternating swaps at 0.2 s each take 2.4 s, after which the flag is cleared and
	/// collisions and the "hueco" renderers are restored.
	/// </summary>
	public virtual IEnumerator exitFantasmaBrivolio () {
	
		malla.sharedMaterials = matNormalArray;
		yield return new WaitForSeconds(.2f);
		
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matNormalArray;
		
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);
		
		malla.sharedMaterials = matNormalArray;

		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matNormalArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matNormalArray;
		yield return new WaitForSeconds(.2f);
		malla.sharedMaterials = matFantasmaArray;
		
		yield return new WaitForSeconds(.2f);

		isTurboBrivolio = false;
		
		malla.sharedMaterials = matNormalArray;
		
		Physics.IgnoreLayerCollision(8,19,false);
		
		Physics.IgnoreLayerCollision(8,20,false);
		Physics.IgnoreLayerCollision(8,9,false);
		Physics.IgnoreLayerCollision(8,22,true);
		
		unShowHuecos();
		
		if (!foxRunner.isDown) Physics.IgnoreLayerCollision(8,21,false);
	}
	
}
