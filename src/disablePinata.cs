/*
 * Once this renderer becomes visible and the rail camera's numPinatas is 1 or more, deactivates
 * the parent object and its children.
 */
using UnityEngine;

[System.Serializable]
public class disablePinata : MonoBehaviour {

	private CameraRunnerBrivolio camrunner;
	public void Start () {
		camrunner = GameObject.FindWithTag("RailCam").GetComponent<CameraRunnerBrivolio>();
	}

	public Renderer ren;

	public void OnBecameVisible () {
		if(camrunner.numPinatas >= 1)
		{
			transform.parent.gameObject.SetActiveRecursively(false);
		}
	}
}
