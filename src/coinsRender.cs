/*
 * While visible, tags the coin's grandparent coinsVis and, after half a second, copies the
 * generator-tagged object's rotation onto this object every frame; when invisible, tags it coin.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class coinsRender : MonoBehaviour {

	private bool shouldAnimate;
	private Transform parentTransform;
	private Transform myTransform;

	public void OnBecameInvisible () {
		transform.parent.parent.tag = "coin";
		shouldAnimate = false;
	}

	public void OnBecameVisible () {
		transform.parent.parent.tag = "coinsVis";
		shouldAnimate = true;
		StartCoroutine(animate());
	}
	
	public void Start () {
		parentTransform = GameObject.FindWithTag("generator").transform;
		transform.parent.parent.tag = "coin";
		myTransform = transform;
	}
	
	public IEnumerator animate () {
		yield return new WaitForSeconds(0.5f);
		while(shouldAnimate)
		{
			myTransform.localRotation = parentTransform.rotation;
			yield return null;
		}	
	}
}
