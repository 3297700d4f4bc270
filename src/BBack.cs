/*
 * Implements the store's back button. Pressing Escape (Update) or tapping the button (clickMeEnd)
 * plays a sound and re-enables every camera found. It then turns the store camera off and starts
 * the shared score component's clearStore coroutine on the store camera's object.
 */
using System;
using UnityEngine;

[Serializable]
public class BBack : ButtonGUI
{
	private guiScrollList scrollTouch;

	private bool isGameAvalible;

	private Camera cam2d;

	private Camera storeCam;

	private AudioSource backSound;

	private bool isBack;

	// Use this for initialization
	protected override void Start()
	{
		this.CustomStart();
		this.backSound = (AudioSource)this.GetComponent(typeof(AudioSource));
		this.scrollTouch = (guiScrollList)GameObject.Find("scrollTouch").GetComponent(typeof(guiScrollList));
		if (GameObject.FindWithTag("GUICam"))
		{
			this.isGameAvalible = true;
			this.cam2d = (Camera)GameObject.FindWithTag("GUICam").GetComponent(typeof(Camera));
		}
		this.storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
	}

	// Update is called once per frame
	public override void Update()
	{
		// isBack keeps Escape from being handled again while it is set; it is reset after
		// clearStore is started.
		if (!this.isBack && Input.GetKeyUp(KeyCode.Escape))
		{
			this.isBack = true;
			this.backSound.Play();
			// The loop also enables storeCam, so storeCam must be disabled after it.
			// FindObjectsOfType returns only active objects.
			Camera[] array = UnityEngine.Object.FindObjectsOfType(typeof(Camera)) as Camera[];
			Camera[] array2 = array;
			int num = 0;
			for (int length = array2.Length; num < length; num = checked(num + 1))
			{
				Camera camera = array2[num];
				camera.enabled = true;
			}
			this.storeCam.enabled = false;
			GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
			if (gameObject)
			{
				scoreGlobalBRIVOLIO scoreGlobalBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
				print("start coroutine");
				// Starting clearStore on the score component ties the coroutine's lifetime to that
				// object rather than to this button.
				scoreGlobalBRIVOLIO.StartCoroutine(scoreGlobalBRIVOLIO.clearStore(this.storeCam.gameObject));
				print("final coroutine");
				this.isBack = false;
			}
		}
	}

	/// <summary>
	/// Repeats the Escape steps after clickReset, without the isBack guard.
	/// </summary>
	public override void clickMeEnd()
	{
		this.clickReset();
		this.backSound.Play();
		Camera[] array = UnityEngine.Object.FindObjectsOfType(typeof(Camera)) as Camera[];
		Camera[] array2 = array;
		int num = 0;
		for (int length = array2.Length; num < length; num = checked(num + 1))
		{
			Camera camera = array2[num];
			camera.enabled = true;
		}
		this.storeCam.enabled = false;
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gameObject)
		{
			scoreGlobalBRIVOLIO scoreGlobalBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			print("start coroutine");
			scoreGlobalBRIVOLIO.StartCoroutine(scoreGlobalBRIVOLIO.clearStore(this.storeCam.gameObject));
			print("final coroutine");
		}
	}
}
