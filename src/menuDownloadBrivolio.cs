/*
 * Runs a download prompt for an extra content package: purchase plays the sureSelect animation,
 * sets isTransction and starts mUpdate, which polls touches through cam2d. Confirming with
 * yesCollider on a local-network connection downloads a cached asset bundle while barra shows the
 * progress. Every outcome ends by hiding this menu, sometimes after opening failMenu or wifiMenu.
 * mFocus.focus is reset to 0 on every path except the no-network one. Start stores the score
 * component only when an object tagged ScoreGlobalBRIVOLIO exists; otherwise the field stays null.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class menuDownloadBrivolio : MonoBehaviour {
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

	public selectMundoBRIVOLIO mFocus;

	public virtual void Start() {
		var scoreGameobject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (scoreGameobject) globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)scoreGameobject.GetComponent(typeof(scoreGlobalBRIVOLIO));
	}

	/// <summary>
	/// Dividing by Time.timeScale keeps the clip at real-time pace; with timeScale 2 it plays at
	/// speed 0.5.
	/// </summary>
	public virtual void reSpeed() {
		((Animation)GetComponent(typeof(Animation)))["sureSelect"].speed = 1 / Time.timeScale;
		((Animation)GetComponent(typeof(Animation))).Play("sureSelect");
	}

	public virtual IEnumerator mUpdate() {
		var loop = true;
		// loop is never set to false; the coroutine stops at a yield break or when deactivating
		// the object halts it, as every branch below does.
		while (loop) {
			while (!cam2d.enabled) yield return null;
			var i = 0;
			while (i < Input.touchCount) {
				var touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began) {
					var ray = cam2d.ScreenPointToRay(Input.GetTouch(i).position);
					var hit = default(RaycastHit);
					if (yesCollider.Raycast(ray, out hit, 1000f)) {
						// Both buttons stay disabled until an outcome is reached, which blocks
						// repeat taps during the download.
						yesCollider.enabled = false;
						noCollider.enabled = false;
						var connection = false;
						// Only ReachableViaLocalAreaNetwork counts, so a mobile-data connection
						// takes the wifiMenu branch below.
						if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) connection = true;
						if (connection) {
							print("descargando");
							// With version 1, a bundle already cached at that version is served
							// from the cache.
							var www = WWW.LoadFromCacheOrDownload("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV03Snow-android.unity3d", 1);
							text.text = "Downloading...";
							barraGroup.SetActiveRecursively(true);
							var a = 0;
							var w = barra.localScale;
							w.x = a;
							barra.localScale = w;
							// The bar's x scale follows progress in the range 0 to 1; for example,
							// progress 0.25 shows a quarter-width bar.
							while (!www.isDone) {
								var x = www.progress;
								var y = barra.localScale;
								y.x = x;
								barra.localScale = y;
								yield return null;
								// On error the prompt text is put back, failMenu is shown and this
								// menu closes, so it reopens in its starting state.
								if (!Equals(www.error, null)) {
									Debug.Log(www.error);
									yesNo = false;
									yield return null;
									yield return null;
									mFocus.focus = 0;
									yesCollider.enabled = true;
									noCollider.enabled = true;
									isTransction = false;
									failMenu.SetActiveRecursively(true);
									barraGroup.SetActiveRecursively(false);
									text.text = "To play Dunderville and Route 66,5\nrequires to download a package.\nDownload free of charge? (28,5MB)";
									gameObject.SetActiveRecursively(false);
									yield break;
								}
							}
							// This covers a request that was already done, with an error, before
							// the progress loop ran.
							if (!Equals(www.error, null)) {
								Debug.Log(www.error);
								yesNo = false;
								yield return null;
								yield return null;
								mFocus.focus = 0;
								yesCollider.enabled = true;
								noCollider.enabled = true;
								isTransction = false;
								failMenu.SetActiveRecursively(true);
								text.text = "To play Dunderville and Route 66,5\nrequires to download a package.\nDownload free of charge? (28,5MB)";
								barraGroup.SetActiveRecursively(false);
								gameObject.SetActiveRecursively(false);
								yield break;
							}
							// Yielding the finished request resumes a frame later; reading
							// assetBundle then loads the bundle.
							yield return www;
							var myLoadedAssetBundle = www.assetBundle;
							// isTransction is set to true only on success, and the prompt text is
							// put back before the menu hides.
							yesNo = true;
							yield return null;
							yield return null;
							mFocus.focus = 0;
							yesCollider.enabled = true;
							noCollider.enabled = true;
							isTransction = true;
							barraGroup.SetActiveRecursively(false);
							text.text = "To play Dunderville and Route 66,5\nrequires to download a package.\nDownload free of charge? (28,5MB)";
							gameObject.SetActiveRecursively(false);
						}
						else {
							print("no connection to wifi");
							yesNo = false;
							yield return null;
							yield return null;
							isTransction = false;
							yesCollider.enabled = true;
							noCollider.enabled = true;
							// This branch opens wifiMenu and, unlike the other exits, leaves
							// mFocus.focus unchanged.
							wifiMenu.SetActiveRecursively(true);
							gameObject.SetActiveRecursively(false);
							yield break;
						}
					}
					// Cancelling resets focus and turns the colliders back on before hiding, so
					// the menu is ready when it is shown again.
					if (noCollider.Raycast(ray, out hit, 1000f)) {
						yesNo = false;
						yield return null;
						yield return null;
						mFocus.focus = 0;
						isTransction = false;
						yesCollider.enabled = true;
						noCollider.enabled = true;
						gameObject.SetActiveRecursively(false);
					}
				}
				i++;
			}
			yield return null;
		}
	}

	public virtual void purchase() {
		reSpeed();
		isTransction = true;
		StartCoroutine_Auto(mUpdate());
	}

	public virtual void Main() {
	}
}
