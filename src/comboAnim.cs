using UnityEngine;
using System.Collections;

// Shows the combo counter with its animation, then hides it.
[System.Serializable]
public class comboAnim : MonoBehaviour {
	/// <summary>
	/// Hides itself when the animation ends, so it must be reactivated before it plays again.
	/// </summary>
	public virtual IEnumerator PlayCombo() {
		animation.Play();
		while (animation.isPlaying) yield return null;
		gameObject.SetActiveRecursively(false);
	}
}
