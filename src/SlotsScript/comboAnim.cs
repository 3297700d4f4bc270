using UnityEngine;
using System.Collections;

// The combo counter's animation: shown while it plays, then hidden.
public class comboAnim : MonoBehaviour {
	public virtual IEnumerator PlayCombo() {
		animation.Play();
		while (animation.isPlaying)
			yield return null;
		gameObject.SetActiveRecursively(false);
	}
}
