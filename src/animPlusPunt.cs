using UnityEngine;
using System.Collections;

// Shows the points won for a shoe with their animation, then hides them.
[System.Serializable]
public class animPlusPunt : MonoBehaviour {
	public virtual IEnumerator PlayPlusPunt() {
		// Hides itself when the animation ends, so it must be reactivated before it plays again.
		animation.Play();
		while (animation.isPlaying) yield return null;
		gameObject.SetActiveRecursively(false);
	}
}
