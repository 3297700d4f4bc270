/*
 * Reacts to a collider on layer 8 and drives the FoxfRunner found by tag in Start. Entering
 * restores normal time and hides the three question textures. Staying lets correcto decide whether
 * the runner's forceSalto is set. Leaving clears forceSalto and invalidateControlls.
 */
using UnityEngine;

[System.Serializable]
public class SalePregunta : MonoBehaviour {

	private float timeElapsesd;
	private FoxfRunner foxRunner;
	private CharacterController controller;


	public bool correcto = false;

	private float timeElapsed = 0;

	public GUITexture preg1;
	public GUITexture preg2;
	public GUITexture preg3;


	// Use this for initialization
	public void Start () {
		foxRunner = (FoxfRunner) GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		correcto = false;
	}

	public void OnTriggerEnter (Collider other)
	{	
		
		if (other.gameObject.layer == 8) {
			
			Time.timeScale = 1f;
			preg1.enabled = false;
			preg2.enabled = false;
			preg3.enabled = false;
		}
	}
	
	public void OnTriggerStay (Collider other) {
		if (other.gameObject.layer == 8) {
			// timeElapsed adds frame time across stays and is never reset, so after about 0.1 s
			// every later stay frame takes the else branch.
			if (timeElapsed < 0.1f) {
				timeElapsed += Time.deltaTime;
			} else {
				if (correcto == true)
					foxRunner.forceSalto = true;

				StartCoroutine(ZallaNia.destroyFromChildAfterSeconds(transform, 2));
			}
		}
	}

	public void OnTriggerExit (Collider other)
	{
		//invalida cuando sale de la colision//
		if (other.gameObject.layer == 8) {

			foxRunner.forceSalto = false;
			foxRunner.invalidateControlls = false;
			StartCoroutine(ZallaNia.destroyFromChildAfterSeconds(transform, 1));
		}
	}
}
