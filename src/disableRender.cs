/*
 * Turns off this object's Renderer in Awake, before any Start runs.
 */
using UnityEngine;

[System.Serializable]
public class disableRender : MonoBehaviour {

	public void Awake () {
		(transform.GetComponent(typeof(Renderer)) as Renderer).enabled = false;
	}
}
