/*
 * Handles the quit confirmation with mouse input. purchase plays principalPOP, sets isTransction
 * and starts mUpdate, which casts a ray for each click through cam2d against the two colliders.
 * Yes ends the loop and hands over to mCoroutineQuit. No resets mFocus.focus and the colliders,
 * then hides the menu.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class menuExit : MonoBehaviour {
	public TextMesh text;

	public GameObject barraGroup;

	public Transform barra;

	public int cost;

	public Collider yesCollider;

	public Collider noCollider;

	public Camera cam2d;

	public GameObject wifiMenu;

	public GameObject failMenu;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	public bool isTransction;

	public bool yesNo;

	public Principalmanager mFocus;

	public virtual void Start() {
		var scoreGameobject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (scoreGameobject) globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)scoreGameobject.GetComponent(typeof(scoreGlobalBRIVOLIO));
	}

	public virtual void reSpeed() {
		((Animation)GetComponent(typeof(Animation)))["principalPOP"].speed = 1 / Time.timeScale;
		((Animation)GetComponent(typeof(Animation))).Play("principalPOP");
	}

	public virtual IEnumerator mUpdate() {
		// index is always true, so the comparison below is just a test for a left-button press
		// this frame.
		var index = true;
		var loop = true;
		while (loop) {
			while (!cam2d.enabled) yield return null;
			if (Input.GetMouseButtonDown(0) == index) {
				var ray = cam2d.ScreenPointToRay(Input.mousePosition);
				var hit = default(RaycastHit);
				// Clearing loop lets the current pass finish; the noCollider test below still runs
				// on the same ray before the while exits.
				if (yesCollider.Raycast(ray, out hit, 1000f)) {
					loop = false;
					yesNo = true;
					yield return null;
					yield return null;
				}
				if (noCollider.Raycast(ray, out hit, 1000f)) {
					yesNo = false;
					yield return null;
					yield return null;
					mFocus.focus = 0;
					isTransction = false;
					yesCollider.enabled = true;
					noCollider.enabled = true;
					// Deactivating the object stops this coroutine, so the code after the loop
					// runs only after a yes.
					gameObject.SetActiveRecursively(false);
				}
			}
			yield return null;
		}
		if (yesNo) StartCoroutine_Auto(mCoroutineQuit());
	}

	public virtual void purchase() {
		reSpeed();
		isTransction = true;
		StartCoroutine_Auto(mUpdate());
	}

	public virtual IEnumerator mCoroutineQuit() {
		yesNo = false;
		yield return null;
		Application.Quit();
	}

	public virtual void Main() {
	}
}
