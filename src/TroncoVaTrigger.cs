/*
 * Runs a timed minigame in which five buttons must be tapped in order, button1 through button5.
 * Start shuffles nine grid cells and places the buttons on five of them, scaled to screen width. A
 * layer-8 collider entering slows time to 0.1, locks the runner's controls, shows the buttons and
 * starts _Update, which polls touches once per frame. On exit, five correct taps make the runner
 * jump and unlock controls; otherwise every button turns red.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class TroncoVaTrigger : MonoBehaviour
{

	public Animation animationTarget;
	public GUITexture button1;
	public GUITexture button2;
	public GUITexture button3;
	public GUITexture button4;
	public GUITexture button5;

	/// <summary>
	/// Keeps the _Update loop running. It is cleared by a wrong tap, by a fifth hit or by a failed
	/// exit.
	/// </summary>
	private bool getTouch = true;
	/// <summary>
	/// Number of buttons hit in order so far, which is also the zero-based index of the next
	/// expected button. A wrong tap decrements it, so it stays below 5 at exit.
	/// </summary>
	private int correct;
	/// <summary>
	/// Counts every button hit, right or wrong; five hits end polling.
	/// </summary>
	private int numTouches;
	private FoxfRunner foxRunner;

	//lista de sonidos
	private AudioSource soundQuick;
	private AudioSource soundArbol;
	private AudioSource clickSound;
	private AudioSource nopeSound;

	// Use this for initialization
	public void Start ()
	{	
		
		//sonido
		soundQuick = (AudioSource)transform.GetComponent(typeof(AudioSource));
		soundArbol = (AudioSource)transform.parent.Find("TroncoVA").GetComponent(typeof(AudioSource));
		clickSound = (AudioSource)GameObject.FindWithTag("clickSound").GetComponent(typeof(AudioSource));
		nopeSound = (AudioSource)GameObject.FindWithTag("nopeSound").GetComponent(typeof(AudioSource));

		foxRunner = (FoxfRunner) GameObject.FindWithTag("FoxTag").GetComponent("FoxfRunner");

		// A 3x3 grid at 96-unit spacing, matching the 96-unit button size, in a layout 320 units
		// wide.
		List<Vector2> arr = new List<Vector2> { new Vector2(-144,48), new Vector2(-48,48), new Vector2(48,48), new Vector2(-144,-48), new Vector2(-48,-48)
							, new Vector2(48,-48), new Vector2(-144,-144), new Vector2(-48,-144), new Vector2(48,-144) };
		List<Vector2> arr2 = new List<Vector2>();
		var pos = 0;
		// Random.value in [0,1) times Count, floored, gives an index from 0 to Count-1. The
		// repeated pick-and-remove leaves arr2 as a permutation of all nine cells.
		while(arr.Count > 0){
			pos = (int)Mathf.Floor(Random.value * arr.Count);
			arr2.Add(arr[pos]);
			arr.RemoveAt(pos);
		}

		Vector2 coor;
		// Each button takes the last remaining cell, so the buttons get distinct cells. With scale
		// Screen.width/320 on a 640-wide screen, cell (-144,48) becomes inset x -288, y 96, size
		// 192x192.
		coor = arr2[arr2.Count - 1]; arr2.RemoveAt(arr2.Count - 1);
		button1.pixelInset = new Rect(coor.x * (Screen.width/320f),coor.y * (Screen.width/320f), 96 * (Screen.width/320f), 96 * (Screen.width/320f));
		coor = arr2[arr2.Count - 1]; arr2.RemoveAt(arr2.Count - 1);
		button2.pixelInset = new Rect(coor.x * (Screen.width/320f),coor.y * (Screen.width/320f), 96 * (Screen.width/320f), 96 * (Screen.width/320f));
		coor = arr2[arr2.Count - 1]; arr2.RemoveAt(arr2.Count - 1);
		button3.pixelInset = new Rect(coor.x * (Screen.width/320f),coor.y * (Screen.width/320f), 96 * (Screen.width/320f), 96 * (Screen.width/320f));
		coor = arr2[arr2.Count - 1]; arr2.RemoveAt(arr2.Count - 1);
		button4.pixelInset = new Rect(coor.x * (Screen.width/320f),coor.y * (Screen.width/320f), 96 * (Screen.width/320f), 96 * (Screen.width/320f));
		coor = arr2[arr2.Count - 1]; arr2.RemoveAt(arr2.Count - 1);
		button5.pixelInset = new Rect(coor.x * (Screen.width/320f),coor.y * (Screen.width/320f), 96 * (Screen.width/320f), 96 * (Screen.width/320f));
	}

	public void OnTriggerEnter (Collider other)
	{	
		
		if (other.gameObject.layer == 8) {
			soundQuick.Play ();
			foxRunner.invalidateControlls = true;
			// _Update yields once per frame, so it keeps reading touches every frame during the
			// slowdown.
			Time.timeScale = 0.1f;
			animationTarget.Play ("TroncoCae");
			button1.enabled = true;
			button2.enabled = true;
			button3.enabled = true;
			button4.enabled = true;
			button5.enabled = true;
			StartCoroutine(_Update());
		}
	}

	public void OnTriggerExit (Collider other)
	{
		if (other.gameObject.layer == 8) {
			soundQuick.Stop ();
			playArbol();
			// Success needs all five taps in order before leaving; tapping 1, 2, 3 and then
			// exiting leaves correct at 3 and fails.
			if (correct == 5) {
				Time.timeScale = 1.0f;
				foxRunner.forceSalto = true;
				foxRunner.invalidateControlls = false;
			} else {
                if(!nopeSound.isPlaying) nopeSound.Play ();
				button1.color = Color.red;
				button2.color = Color.red;
				button3.color = Color.red;
				button4.color = Color.red;
				button5.color = Color.red;
				// Ends polling, after which _Update hides the buttons a few frames later.
				getTouch = false;
				Time.timeScale = 1.0f;
			}
		}
	}

	public void playArbol() {
		if (soundArbol) soundArbol.Play ();
	}

	public IEnumerator _Update() {
		while (getTouch) {
			int count = Input.touchCount;
			for (var i = 0; i < count; i++) {
				Touch touch = Input.GetTouch(i);
				// Only the Began phase counts, so a held finger registers once, and the else-if
				// chain lets a touch hit at most one button.
				if (touch.phase == TouchPhase.Began
           			){
           			if (button1.HitTest(touch.position)) {
						numTouches += 1;
           				// Each branch accepts its button only when correct equals its position;
           				// any other value decrements correct, paints all red and restores normal
           				// time.
           				if (correct == 0) {
							clickSound.Play ();
           					correct++;
           					button1.color = Color.green;
           				}else {
						    if(!nopeSound.isPlaying) nopeSound.Play ();
           					correct--;
           					button1.color = Color.red;
							button2.color = Color.red;
							button3.color = Color.red;
							button4.color = Color.red;
							button5.color = Color.red;
							getTouch = false;
							Time.timeScale = 1.0f;
           				}
					}
					else if(button2.HitTest(touch.position)) {
						numTouches += 1;
						if (correct == 1) {
							// Each later correct tap raises the pitch by 0.07, so the fifth click
							// plays 0.28 above the first; the pitch is reset to 1 at the end.
							clickSound.pitch = clickSound.pitch + 0.07f;
							clickSound.Play ();
           					correct++;
           					button2.color = Color.green;
           				}else {
						    if(!nopeSound.isPlaying) nopeSound.Play ();
           					correct--;
           					button1.color = Color.red;
							button2.color = Color.red;
							button3.color = Color.red;
							button4.color = Color.red;
							button5.color = Color.red;
							getTouch = false;
							Time.timeScale = 1.0f;
           				}
					}
					else if(button3.HitTest(touch.position)) {
						numTouches += 1;
						if (correct == 2) {
							clickSound.pitch = clickSound.pitch + 0.07f;
							clickSound.Play ();
           					correct++;
           					button3.color = Color.green;
           				}else {
						    if(!nopeSound.isPlaying) nopeSound.Play ();
           					correct--;
           					button1.color = Color.red;
							button2.color = Color.red;
							button3.color = Color.red;
							button4.color = Color.red;
							button5.color = Color.red;
							getTouch = false;
							Time.timeScale = 1.0f;
           				}
					}
					else if(button4.HitTest(touch.position)) {
						numTouches += 1;
						if (correct == 3) {
							clickSound.pitch = clickSound.pitch + 0.07f;
							clickSound.Play ();
           					correct++;
           					button4.color = Color.green;
           				}else {
						    if(!nopeSound.isPlaying) nopeSound.Play ();
							correct--;
           					button1.color = Color.red;
							button2.color = Color.red;
							button3.color = Color.red;
							button4.color = Color.red;
							button5.color = Color.red;
							getTouch = false;
							Time.timeScale = 1.0f;
           				}
					}
					else if(button5.HitTest(touch.position)) {
						numTouches += 1;
						if (correct == 4) {
							clickSound.pitch = clickSound.pitch + 0.07f;
							clickSound.Play ();
           					correct++;
           					button5.color = Color.green;
           				}else {
						    if(!nopeSound.isPlaying) nopeSound.Play ();
           					correct--;
           					button1.color = Color.red;
							button2.color = Color.red;
							button3.color = Color.red;
							button4.color = Color.red;
							button5.color = Color.red;
							getTouch = false;
							Time.timeScale = 1.0f;
           				}
					}

					
				}
			}
			// Checked after all of the frame's touches are read.
			if (numTouches >= 5) {
				getTouch = false;
				Time.timeScale = 1.0f;
			}
			yield return new WaitForEndOfFrame();
		}
		// These three frames keep the green or red colours visible before the buttons hide.
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		button1.enabled = false;
		button2.enabled = false;
		button3.enabled = false;
		button4.enabled = false;
		button5.enabled = false;
		// Waits one frame at most, not until the click ends, before resetting the pitch.
		if(clickSound.isPlaying)	yield return null;
		clickSound.pitch = 1.0f;
	}
}
