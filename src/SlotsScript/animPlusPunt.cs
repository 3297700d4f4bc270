using UnityEngine;
using System.Collections;

// The points won's animation (tag "PlusPunt"): shown while it plays, then hidden.
public class animPlusPunt : MonoBehaviour {
	public virtual IEnumerator PlayPlusPunt() {
		animation.Play();
		while (animation.isPlaying)
			yield return null;
		gameObject.SetActiveRecursively(false);
	}
}
