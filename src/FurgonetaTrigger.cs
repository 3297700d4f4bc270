using UnityEngine;
using System.Collections;

// The van driving ahead along its forward; when the fox crosses its stopFragoneta trigger it brakes to a stop on the
// track, an obstacle to dodge.
[System.Serializable]
public class FurgonetaTrigger : MonoBehaviour {
	public float velocidad = 8;
	public float frenada = 16;

	public virtual void Update() {
		transform.position = transform.position + transform.forward * velocidad * Time.deltaTime;
	}

	/// <summary>
	/// Slows by frenada units per second each second until velocidad reaches 0. Mathf.Max keeps it
	/// from going negative, so Update never drives the van backwards.
	/// </summary>
	public virtual IEnumerator StopFurgo() {
		while (velocidad > 0) {
			velocidad = Mathf.Max(0, velocidad - frenada * Time.deltaTime);
			yield return null;
		}
	}
}
