/*
 * While this renderer is visible, tags zapaP as ZapaVis and sets the parent's local rotation to
 * the generator's world rotation every frame. Becoming invisible restores the Zapatilla tag and
 * ends that loop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class zapatillaRender : MonoBehaviour {
	
	public GameObject zapaP;
	
	private UnityEngine.Transform parentTransform;
	private UnityEngine.Transform myTransform;
	private bool shouldAnimate;
	
	public void OnBecameInvisible(){
		
		zapaP.tag = "Zapatilla";
		shouldAnimate = false;
	}
	
	public void OnBecameVisible(){
			
		shouldAnimate = true;
		zapaP.tag = "ZapaVis";
		StartCoroutine(animate());
	}
	
	public void Start () {
		zapaP.tag = "Zapatilla";
		
		parentTransform = GameObject.FindWithTag("generator").transform;
		myTransform = this.transform.parent;
	}
	
	public IEnumerator animate(){
		
		// Rotation copying starts half a second after the object becomes visible, and stops on the
		// first frame after shouldAnimate is cleared.
		yield return new WaitForSeconds(0.5f);
		
		while(shouldAnimate){
			myTransform.localRotation = parentTransform.rotation;
			yield return null;
		}
	}
}
