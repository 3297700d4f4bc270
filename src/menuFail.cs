using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class menuFail : MonoBehaviour {
	public Collider noCollider;

	public Camera cam2d;

	public guiScrollList guiScroll;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	public bool isTransction;

	public virtual void Start() {
		var scroll = GameObject.FindWithTag("scrollT");
		if (scroll) guiScroll = (guiScrollList)scroll.GetComponent(typeof(guiScrollList));
		var scoreGameobject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (scoreGameobject) globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)scoreGameobject.GetComponent(typeof(scoreGlobalBRIVOLIO));
		((Animation)GetComponent(typeof(Animation)))["menuPopUp"].speed = 1 / Time.timeScale;
	}

	public virtual void reSpeed() => ((Animation)GetComponent(typeof(Animation)))["menuPopUp"].speed = 1 / Time.timeScale;

	public virtual IEnumerator mUpdate() {
		var loop = true;
		while (loop) {
			while (!cam2d.enabled) yield return null;
			var i = 0;
			while (i < Input.touchCount) {
				var touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began) {
					var ray = cam2d.ScreenPointToRay(Input.GetTouch(i).position);
					var hit = default(RaycastHit);
					if (noCollider.Raycast(ray, out hit, 1000f)) {
						yield return null;
						yield return null;
						if (guiScroll) guiScroll.focus = 0;
						isTransction = false;
						gameObject.SetActiveRecursively(false);
					}
				}
				i++;
			}
			yield return null;
		}
	}

	public virtual void failInfo() {
		reSpeed();
		if (isTransction) return;
		if (guiScroll) guiScroll.focus = 10;
		isTransction = true;
		StartCoroutine_Auto(mUpdate());
	}

	public virtual void OnEnable() => failInfo();

	public virtual void OnDisable() {
		if (guiScroll) guiScroll.focus = 0;
		isTransction = false;
	}

	public virtual void Main() {
	}
}
