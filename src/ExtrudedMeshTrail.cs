using UnityEngine;
using System.Collections;

// The snow trail behind the snow world's fox: shown while it runs on the ground, hidden in the air.
[System.Serializable]
public class ExtrudedMeshTrail : MonoBehaviour {

	/// <summary>
	/// Written as a coroutine so callers can start it with StartCoroutine_Auto; it finishes in the
	/// same step.
	/// </summary>
	public virtual IEnumerator showTrail() {
		renderer.enabled = true;
		yield break;
	}

	public virtual IEnumerator unShow() {
		renderer.enabled = false;
		yield break;
	}
}
