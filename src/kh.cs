/*
 * Shows a yes/no prompt as soon as the object starts, and handles the answer in a coroutine that
 * polls touches. Start calls purchase, which plays the pop-up animation through reSpeed, sets
 * isTransction and launches mUpdate. A tap on yesCollider starts a cached asset-bundle download
 * and shows its progress on a scaled bar. A tap on noCollider, no network or a failed download all
 * end in Application.Quit. yesNo and isTransction are public flags that record the outcome.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class kh : MonoBehaviour {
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

	public virtual void Start() => purchase();

	/// <summary>
	/// Setting the clip speed to the inverse of Time.timeScale keeps the pop-up at real-time pace;
	/// for example, timeScale 0.5 gives speed 2.
	/// </summary>
	public virtual void reSpeed() {
		((Animation)GetComponent(typeof(Animation)))["principalPOP"].speed = 1 / Time.timeScale;
		((Animation)GetComponent(typeof(Animation))).Play("principalPOP");
	}

	/// <summary>
	/// Nothing sets loop to false, so the coroutine ends only at a yield break, when the object is
	/// deactivated or when the app quits.
	/// </summary>
	public virtual IEnumerator mUpdate() {
		var loop = true;
		while (loop) {
			while (!cam2d.enabled) yield return null;
			var i = 0;
			while (i < Input.touchCount) {
				var touch = Input.GetTouch(i);
				// Only touches that begin this frame count, so a finger held down does not press
				// the buttons again on every frame.
				if (touch.phase == TouchPhase.Began) {
					var ray = cam2d.ScreenPointToRay(Input.GetTouch(i).position);
					var hit = default(RaycastHit);
					// Both colliders stay off for the whole download, so further taps cannot start
					// a second download.
					if (yesCollider.Raycast(ray, out hit, 1000f)) {
						yesCollider.enabled = false;
						noCollider.enabled = false;
						var connection = false;
						// Any reachability other than NotReachable counts here, mobile data
						// included.
						if (Application.internetReachability != NetworkReachability.NotReachable) connection = true;
						if (connection) {
							print("descargando");
							// With version 1, a bundle already cached at that version is reused
							// instead of being downloaded again.
							var www = WWW.LoadFromCacheOrDownload("http://cdn.publisher.example/abyescape/abyEscapeV02-android.unity3d.unity3d", 1);
							text.text = "Downloading...";
							barraGroup.SetActiveRecursively(true);
							var a = 0;
							var w = barra.localScale;
							w.x = a;
							barra.localScale = w;
							// The x scale of barra follows progress from 0 to 1, so at progress
							// 0.4 the bar is drawn at 40% of its full width.
							while (!www.isDone) {
								var x = www.progress;
								var y = barra.localScale;
								y.x = x;
								barra.localScale = y;
								yield return null;
								// The error is checked after each frame. On failure the colliders
								// come back, the bar is hidden, the message shows for three scaled
								// seconds and then the app quits.
								if (!Equals(www.error, null)) {
									Debug.Log(www.error);
									yesNo = false;
									yield return null;
									yield return null;
									yesCollider.enabled = true;
									noCollider.enabled = true;
									isTransction = false;
									barraGroup.SetActiveRecursively(false);
									text.text = "Internet connection Error, try it later";
									yield return new WaitForSeconds(3);
									Application.Quit();
									yield break;
								}
							}
							// This check catches a request that had already finished with an error
							// before the progress loop ran even once.
							if (!Equals(www.error, null)) {
								Debug.Log(www.error);
								yesNo = false;
								yield return null;
								yield return null;
								yesCollider.enabled = true;
								noCollider.enabled = true;
								isTransction = false;
								text.text = "Internet connection Error, try it later";
								yield return new WaitForSeconds(3);
								Application.Quit();
								yield break;
							}
							// The request is already done here, so this yield only resumes on a
							// later frame; reading assetBundle then loads the downloaded bundle.
							yield return www;
							var myLoadedAssetBundle = www.assetBundle;
							yesNo = true;
							yield return null;
							yield return null;
							yesCollider.enabled = true;
							noCollider.enabled = true;
							isTransction = true;
							barraGroup.SetActiveRecursively(false);
							text.text = "Download complete";
							yield break;
						}
						// This point is reached only when no network is reachable: the prompt
						// reports it and the app quits three seconds later.
						print("no connection to wifi");
						yesNo = false;
						yield return null;
						yield return null;
						isTransction = false;
						yesCollider.enabled = true;
						noCollider.enabled = true;
						text.text = "No internet connection, try it later";
						yield return new WaitForSeconds(3);
						Application.Quit();
						yield break;
					}
					// A tap on noCollider quits without downloading anything; deactivating the
					// object also stops this coroutine.
					if (noCollider.Raycast(ray, out hit, 1000f)) {
						yesNo = false;
						yield return null;
						yield return null;
						isTransction = false;
						yesCollider.enabled = true;
						noCollider.enabled = true;
						gameObject.SetActiveRecursively(false);
						Application.Quit();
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
