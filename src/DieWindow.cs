/*
 * Runs the end-of-run screen of a runner game. When customStart runs, it shows the distance and
 * the coins collected in the run. It updates the per-world record and the coin total on the shared
 * score object, and plays a reward sequence for each of the three active missions that changed
 * during the run. It then starts a touch or mouse polling coroutine that sends button taps to
 * restarting, the world menu, the store camera, or Facebook and Twitter sharing. Start must run
 * first: it caches scene references, snapshots the active missions for later comparison, and picks
 * label or TextMesh text by language. Social callbacks arrive through static events and set the
 * flags that the share coroutines poll.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DieWindow : MonoBehaviour
{
	/// <summary>
	/// Result of the last Facebook login: facebookLogin sets it true and facebookLoginFailed sets
	/// it false. shareFacebook reads it after its two-second pause to decide whether to go on to
	/// reauthorization.
	/// </summary>
	private bool facebookLoginReady;

	/// <summary>
	/// Result of the last reauthorization, written by facebookReath and facebookReathFail;
	/// shareFacebook stops sharing when it is false.
	/// </summary>
	private bool facebookReauthReady;

	/// <summary>
	/// Completion flag for Facebook login and posting; the two login handlers, postScoreFinish and
	/// postFacebookCompletion all set it true.
	/// </summary>
	private bool faceRequest;

	/// <summary>
	/// Completion flag for reauthorization. shareFacebook clears it before calling faceReLogin and
	/// waits frame by frame until facebookReath or facebookReathFail sets it again.
	/// </summary>
	private bool faceRequest2;

	private string faceUser;

	private FoxfRunnerBrivolio foxRunner;

	/// <summary>
	/// Set by the Twitter login handlers; shareTwitter decides whether to post by asking
	/// TwitterAndroid.isLoggedIn instead.
	/// </summary>
	private bool twitterLoginReady;

	/// <summary>
	/// Cleared by shareTwitter just before it opens the login dialog. Every Twitter login and
	/// request handler sets it true, which ends shareTwitter's wait loop; a dialog that raises none
	/// of these events leaves that loop waiting.
	/// </summary>
	private bool twitterRequest;

	/// <summary>
	/// Keeps the 200-coin Twitter bonus to at most one grant per death screen; each handler that
	/// pays checks and sets it, and customStart clears it.
	/// </summary>
	private bool onceTwitter;

	/// <summary>
	/// Same one-grant guard for the Facebook bonus. faceDialogFail also sets it, so after a dialog
	/// that did not complete, a later successful post on the same screen pays nothing.
	/// </summary>
	private bool onceFacebook;

	/// <summary>
	/// Coin counter root, moved and rescaled in Start when the screen is taller than about 3:2.
	/// </summary>
	public Transform coinsTrans;

	private float coinsPos;

	private Animation anim;

	/// <summary>
	/// False while customStart is still filling in and animating the results, and true only after
	/// an input coroutine has been started.
	/// </summary>
	public bool isDie;

	private GameObject abyObject;

	private RandomLevel02 randLevel;

	private ColocaPowerUP colocaPU;

	/// <summary>
	/// Each button is hit-tested with Collider.Raycast on its own collider, using a ray from cam2d
	/// capped at 100 units. Other objects on the ray never block a button, and overlapping buttons
	/// can all fire from one tap.
	/// </summary>
	public Collider runButtonCollider;

	public Collider menuButtonCollider;

	public Collider storeButtonCollider;

	public Collider gameCenterCollider;

	public Collider facebookCollider;

	public Collider twitterCollider;

	private CameraRunnerBrivolio camRunner;

	/// <summary>
	/// Whole meters from camRunner.distanceRunned, truncated by the int cast. It drives the
	/// distance text, the per-world record check and the share messages.
	/// </summary>
	private int distance;

	/// <summary>
	/// True when this run's distance was strictly greater than the stored maximum for the current
	/// world; highScore is shown only after the intro animation ends.
	/// </summary>
	private bool newRecord;

	public UILabel distText;

	private coinsCount coinsC;

	/// <summary>
	/// Coins picked up this run, read from coinsC and added once to totalCoins in customStart.
	/// </summary>
	private int coins;

	public UILabel coinsText;

	public UILabel coinsTotal;

	/// <summary>
	/// True only when an object tagged ScoreGlobalBRIVOLIO existed at Start. Mission panels,
	/// records, coin totals and the share texts all depend on it.
	/// </summary>
	private bool isGlobalMode;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	/// <summary>
	/// True on Android and iPhone builds; it chooses between the touch loop mUpdate and the mouse
	/// loop mUpdateMouse.
	/// </summary>
	private bool isMobile;

	/// <summary>
	/// Both input loops stop reading input while this public value is nonzero.
	/// </summary>
	public int focus;

	public Camera playCamera;

	public GameObject highScore;

	public GameObject misionCump;

	/// <summary>
	/// UILabel text of the three current missions. It is hidden for Chinese, Japanese, Korean and
	/// Russian, where the matching ...CKF TextMesh fields show the same strings in a loaded font.
	/// </summary>
	private UILabel Challenge1Line1;

	private UILabel Challenge1Line2;

	private UILabel Challenge1Line3;

	/// <summary>
	/// Done marker on the Challenge1 panel. It is hidden in Start and turned on when mission 1
	/// turns out to have been replaced during the run.
	/// </summary>
	private Renderer Challenge1Did;

	/// <summary>
	/// Renderer of the Challenge1 node itself; its material is swapped among mat1 to mat5 by
	/// mission difficulty.
	/// </summary>
	private Renderer challenge1Mat;

	public TextMesh challenge1Line1CKF;

	public TextMesh challenge1Line2CKF;

	public TextMesh challenge1Line3CKF;

	public TextMesh challenge1Line1CKFNew;

	public TextMesh challenge1Line2CKFNew;

	private UILabel Challenge2Line1;

	private UILabel Challenge2Line2;

	private UILabel Challenge2Line3;

	private Renderer Challenge2Did;

	private Renderer challenge2Mat;

	public TextMesh challenge2Line1CKF;

	public TextMesh challenge2Line2CKF;

	public TextMesh challenge2Line3CKF;

	public TextMesh challenge2Line1CKFNew;

	public TextMesh challenge2Line2CKFNew;

	private UILabel Challenge3Line1;

	private UILabel Challenge3Line2;

	private UILabel Challenge3Line3;

	private Renderer Challenge3Did;

	private Renderer challenge3Mat;

	public TextMesh challenge3Line1CKF;

	public TextMesh challenge3Line2CKF;

	public TextMesh challenge3Line3CKF;

	public TextMesh challenge3Line1CKFNew;

	public TextMesh challenge3Line2CKFNew;

	/// <summary>
	/// Labels of the mission that replaces a completed one, revealed on the NEWChallenge panels.
	/// </summary>
	private UILabel Challenge1NewLine1;

	private UILabel Challenge1NewLine2;

	/// <summary>
	/// Animation on the NEWChallenge1 node, played to reveal the replacement mission.
	/// </summary>
	private Animation Challenge1Anim;

	private Renderer challenge1NewMat;

	private UILabel Challenge2NewLine1;

	private UILabel Challenge2NewLine2;

	private Animation Challenge2Anim;

	private Renderer challenge2NewMat;

	private UILabel Challenge3NewLine1;

	private UILabel Challenge3NewLine2;

	private Animation Challenge3Anim;

	private Renderer challenge3NewMat;

	public GameObject leaderGO;

	public LeaderBoardDieWin leader;

	/// <summary>
	/// Snapshots of activeM1 to activeM3 taken in Start. customStart compares their num with the
	/// live missions to learn which ones were completed and replaced during the run.
	/// </summary>
	private genericMision oldMision1;

	private genericMision oldMision2;

	private genericMision oldMision3;

	/// <summary>
	/// The live mission read once a change is detected; it is used only to fill the NEW panels.
	/// </summary>
	private genericMision newMision1;

	private genericMision newMision2;

	private genericMision newMision3;

	private int oldMision1Complete;

	private int oldMision2Complete;

	private int oldMision3Complete;

	/// <summary>
	/// Multiplier on mission coin rewards; every assignment in this class sets it to 1, so rewards
	/// are paid at their table value.
	/// </summary>
	private int mult;

	/// <summary>
	/// Mission text table on the generator object, indexed by mission num; each entry must convert
	/// to localizeMissions.
	/// </summary>
	private MissionsTexts textMissions;

	public GameObject pauseButton;

	public pauseMenuBRIVOLIO pauseScript;

	public AudioSource clickSound;

	/// <summary>
	/// GUI camera that all input rays come from. Both input loops wait while it is disabled, so
	/// turning it off when the store opens suspends this screen until something enables it again.
	/// </summary>
	private Camera cam2d;

	/// <summary>
	/// Store camera. Start caches it if one exists; a store tap finds or creates it, switches to
	/// it, then clears it, so the next tap searches again.
	/// </summary>
	private Camera storeCam;

	/// <summary>
	/// True only if an object tagged storeCam existed when Start ran.
	/// </summary>
	private bool isStoreAvalible;

	/// <summary>
	/// Panel shown during each mission reward and hidden again after the coins are added.
	/// </summary>
	public GameObject misionComplete;

	public ParticleEmitter particle;

	/// <summary>
	/// Reward visuals for difficulties 1 to 5. A reward sequence deactivates the four that do not
	/// match the completed mission's difficulty; this class never reactivates them one by one.
	/// </summary>
	public GameObject premio1;

	public GameObject premio2;

	public GameObject premio3;

	public GameObject premio4;

	public GameObject premio5;

	/// <summary>
	/// Panel materials for difficulties 1 to 5. A difficulty outside 1..5 leaves the panel's
	/// current material, and the reward table pays 0 coins for it.
	/// </summary>
	public Material mat1;

	public Material mat2;

	public Material mat3;

	public Material mat4;

	public Material mat5;

	public AudioSource bigRegardS;

	/// <summary>
	/// Loading indicator. Its renderer is turned on while a share or a store switch is in progress,
	/// and every exit path of shareFacebook and shareTwitter turns it off.
	/// </summary>
	public Animation loading;

	/// <summary>
	/// Set in customStart: true when the language test picks TextMesh text with a loaded font.
	/// </summary>
	private bool isCKJ;

	/// <summary>
	/// Copy of a Resources font chosen by language; all fifteen CKF TextMeshes share it and its
	/// material.
	/// </summary>
	private Font CKJFont;

	public GameObject dialog01;

	public GameObject dialog02;

	public GameObject dialog03;

	public GameObject dialog04;

	public GameObject dialog05;

	public GameObject dialog06;

	private float mTime;

	private bool anyKey;

	/// <summary>
	/// Tutorial arrow, hidden at customStart in isNavidad mode and when the store is tapped at
	/// tutorial step 1.
	/// </summary>
	public GameObject arrow01;

	/// <summary>
	/// Tutorial step. A store tap moves it from 1 to 2 in isNavidad mode and re-enables the other
	/// buttons; customStart sets it to -1 in that mode.
	/// </summary>
	public int tutoState;

	/// <summary>
	/// Defaults set at construction; Unity then applies any values serialized in the scene to
	/// public fields such as tutoState, replacing the one set here.
	/// </summary>
	public DieWindow()
	{
		mult = 1;
		tutoState = -1;
	}

	/// <summary>
	/// Subscribes to the static Facebook and Twitter events. OnDisable removes exactly the same ten
	/// handlers, so a disabled or destroyed window gets no callbacks; any handler added here must
	/// also be removed there.
	/// </summary>
	public virtual void OnEnable()
	{
		FacebookManager.sessionOpenedEvent += facebookLogin;
		FacebookManager.loginFailedEvent += facebookLoginFailed;
		FacebookManager.reauthorizationFailedEvent += facebookReathFail;
		FacebookManager.reauthorizationSucceededEvent += facebookReath;
		FacebookManager.dialogCompletedEvent += faceDialogCompleted;
		FacebookManager.dialogDidNotCompleteEvent += faceDialogFail;
		TwitterAndroidManager.loginDidSucceedEvent += loginDidSucceedEvent;
		TwitterAndroidManager.loginDidFailEvent += loginDidFailEvent;
		TwitterAndroidManager.requestSucceededEvent += requestSucceededEvent;
		TwitterAndroidManager.requestFailedEvent += requestFailedEvent;
	}

	/// <summary>
	/// Mirror of OnEnable. A handler left subscribed on a static event would keep this object
	/// reachable and fire on it after it is gone.
	/// </summary>
	public virtual void OnDisable()
	{
		FacebookManager.sessionOpenedEvent -= facebookLogin;
		FacebookManager.loginFailedEvent -= facebookLoginFailed;
		FacebookManager.reauthorizationFailedEvent -= facebookReathFail;
		FacebookManager.reauthorizationSucceededEvent -= facebookReath;
		FacebookManager.dialogCompletedEvent -= faceDialogCompleted;
		FacebookManager.dialogDidNotCompleteEvent -= faceDialogFail;
		TwitterAndroidManager.loginDidSucceedEvent -= loginDidSucceedEvent;
		TwitterAndroidManager.loginDidFailEvent -= loginDidFailEvent;
		TwitterAndroidManager.requestSucceededEvent -= requestSucceededEvent;
		TwitterAndroidManager.requestFailedEvent -= requestFailedEvent;
	}

	private void faceDialogCompleted()
	{
		faceDialog();
	}

	/// <summary>
	/// Login succeeded: marks Facebook as ready and raises faceRequest so a waiter can resume.
	/// </summary>
	public virtual void facebookLogin()
	{
		facebookLoginReady = true;
		Debug.Log("face login ok");
		faceRequest = true;
	}

	/// <summary>
	/// Login failed: clears the ready flag but still raises faceRequest, so a waiter resumes and
	/// then sees the failure.
	/// </summary>
	public virtual void facebookLoginFailed(string error)
	{
		Debug.Log("face login ko");
		facebookLoginReady = false;
		faceRequest = true;
		Debug.Log(error);
	}

	/// <summary>
	/// Reauthorization succeeded; raising faceRequest2 ends shareFacebook's reauth wait with a
	/// positive result.
	/// </summary>
	public virtual void facebookReath()
	{
		facebookReauthReady = true;
		Debug.Log("face reath");
		faceRequest2 = true;
		Debug.Log("reath success");
	}

	/// <summary>
	/// Reauthorization failed. faceRequest2 is still raised so the wait ends, and shareFacebook
	/// then stops on facebookReauthReady being false.
	/// </summary>
	public virtual void facebookReathFail(string error)
	{
		Debug.Log("face reauth ko");
		facebookReauthReady = false;
		faceRequest2 = true;
		Debug.Log(error);
	}

	/// <summary>
	/// Marks the Facebook bonus as used without paying it, so this screen grants no later Facebook
	/// bonus.
	/// </summary>
	public virtual void faceDialogFail()
	{
		Debug.Log("face dialog end");
		if (!onceFacebook)
		{
			onceFacebook = true;
		}
	}

	public virtual void postScoreFinish(bool didSucceed)
	{
		Debug.Log("score post suceeded? " + didSucceed);
		faceRequest = true;
	}

	/// <summary>
	/// Pays the 200-coin Facebook bonus if it has not been paid on this screen, then pauses 0.1 s.
	/// </summary>
	public virtual IEnumerator faceDialog()
	{
		Debug.Log("face dialog end");
		if (!onceFacebook)
		{
			globalScoreBRIVOLIO.totalCoins += 200;
			onceFacebook = true;
			Debug.Log("facebook reward");
			yield return new WaitForSeconds(0.1f);
		}
	}

	/// <summary>
	/// Pays the Facebook bonus only when success is true and it is still unpaid. The loading
	/// indicator is hidden on both outcomes.
	/// </summary>
	public virtual IEnumerator faceComposerSucces(bool success)
	{
		Debug.Log("face composer end");
		if (success && !onceFacebook)
		{
			globalScoreBRIVOLIO.totalCoins += 200;
			onceFacebook = true;
			Debug.Log("facebook reward");
			yield return new WaitForSeconds(0.1f);
		}
		loading.renderer.enabled = false;
	}

	/// <summary>
	/// Twitter login succeeded; raising twitterRequest releases shareTwitter's login wait.
	/// </summary>
	public virtual void loginDidSucceedEvent(string username)
	{
		twitterLoginReady = true;
		twitterRequest = true;
		Debug.Log("twitter ready");
	}

	/// <summary>
	/// Twitter login failed: releases the wait and hides the loading indicator. shareTwitter then
	/// skips posting because isLoggedIn is false.
	/// </summary>
	public virtual void loginDidFailEvent(string error)
	{
		twitterRequest = true;
		twitterLoginReady = false;
		loading.renderer.enabled = false;
	}

	/// <summary>
	/// Twitter post succeeded: pays the 200-coin bonus once per screen and raises twitterRequest.
	/// </summary>
	public virtual void requestSucceededEvent(object response)
	{
		Debug.Log("twitter post");
		if (!onceTwitter)
		{
			globalScoreBRIVOLIO.totalCoins += 200;
			onceTwitter = true;
			Debug.Log("twitter reward");
		}
		twitterRequest = true;
	}

	/// <summary>
	/// Twitter post failed: no bonus; the flag is raised and the loading indicator hidden.
	/// </summary>
	public virtual void requestFailedEvent(string error)
	{
		Debug.Log("twitter post fail");
		twitterRequest = true;
		loading.renderer.enabled = false;
	}

	public virtual void twitterLogin()
	{
		twitterLoginReady = true;
		twitterRequest = true;
		Debug.Log("twitter ready");
	}

	public virtual void twitterLoginFailed(string error)
	{
		twitterRequest = true;
		twitterLoginReady = false;
	}

	/// <summary>
	/// Same bonus rule as requestSucceededEvent, plus the reward sound when it pays.
	/// </summary>
	public virtual void twitterPost()
	{
		Debug.Log("twitter post");
		if (!onceTwitter)
		{
			globalScoreBRIVOLIO.totalCoins += 200;
			onceTwitter = true;
			Debug.Log("twitter reward");
			bigRegardS.Play();
		}
		twitterRequest = true;
	}

	public virtual void twitterPostFailed()
	{
		Debug.Log("twitter post fail");
		twitterRequest = true;
	}

	/// <summary>
	/// Combined result callback: a success pays the once-per-screen bonus with the reward sound,
	/// and every call raises twitterRequest.
	/// </summary>
	public virtual void twitterShit(bool succes)
	{
		if (succes)
		{
			Debug.Log("twitter post");
			if (!onceTwitter)
			{
				globalScoreBRIVOLIO.totalCoins += 200;
				onceTwitter = true;
				bigRegardS.Play();
			}
		}
		twitterRequest = true;
	}

	public virtual void reFacebook()
	{
	}

	/// <summary>
	/// Caches scene references by name, tag and child path, and lays out the window for tall
	/// screens. It snapshots the active missions and picks label or TextMesh text by language.
	/// customStart depends on all of this having run.
	/// </summary>
	public virtual void Start()
	{
		foxRunner = (FoxfRunnerBrivolio)GameObject.Find("FoxNode").GetComponent(typeof(FoxfRunnerBrivolio));
		float num = 1.5f;
		float x = Screen.width;
		float y = Screen.height;
		// Height over width: a 1080x1920 screen gives 1.78 and takes the tall layout below, while
		// 640x960 gives exactly 1.5 and keeps the default layout.
		num = y / x;
		if (num > 1.501f)
		{
			highScore.transform.localPosition = new Vector3(2.166711f, 2.696298f, -1.231083f);
			highScore.transform.localScale = new Vector3(2f, 2f, 2f);
			misionCump.transform.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			coinsTrans.localPosition = new Vector3(-1.035429f, 3.599575f, 0.2789917f);
			coinsTrans.localScale = new Vector3(0.02605155f, 0.0247399f, 0.0247399f);
		}
		// These tag lookups replace any camera or sound assigned in the inspector.
		playCamera = (Camera)GameObject.FindWithTag("gameCam").GetComponent(typeof(Camera));
		clickSound = (AudioSource)GameObject.FindGameObjectWithTag("clickSound").GetComponent(typeof(AudioSource));
		// Both panels start hidden and are only shown by customStart.
		misionComplete.SetActiveRecursively(false);
		leaderGO.SetActiveRecursively(false);
		// The store camera may not exist yet; the store tap handlers create it from Resources when
		// this lookup fails.
		if (GameObject.FindWithTag("storeCam"))
		{
			isStoreAvalible = true;
			storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
		}
		cam2d = (Camera)GameObject.FindWithTag("GUICam").GetComponent(typeof(Camera));
		isMobile = false;
		if (Application.platform == RuntimePlatform.Android)
		{
			isMobile = true;
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			isMobile = true;
		}
		mult = 1;
		// The shared score object is optional here. Without it, isGlobalMode stays false and the
		// mission panels are never looked up.
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gameObject != null)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			if (globalScoreBRIVOLIO.doubleCoin == 2)
			{
				mult = 1;
			}
			else
			{
				mult = 1;
			}
			// Snapshot of the missions active when the window starts. This must happen before the
			// run's results are checked, or a completed mission would not show up as changed.
			oldMision1 = globalScoreBRIVOLIO.activeM1;
			oldMision2 = globalScoreBRIVOLIO.activeM2;
			oldMision3 = globalScoreBRIVOLIO.activeM3;
			newMision1 = null;
			newMision2 = null;
			newMision3 = null;
			// Child paths must match the hierarchy exactly; Transform.Find returns null for a
			// missing child and the GetComponent call after it would throw.
			Transform transform = this.transform.Find("Challenge1");
			Challenge1Line1 = (UILabel)transform.Find("toon/Line1").GetComponent(typeof(UILabel));
			Challenge1Line2 = (UILabel)transform.Find("toon/Line2").GetComponent(typeof(UILabel));
			Challenge1Line3 = (UILabel)transform.Find("toon/Line3").GetComponent(typeof(UILabel));
			Challenge1Did = (Renderer)transform.Find("SCORE_CHAL_DONE").GetComponent(typeof(Renderer));
			Challenge1Did.enabled = false;
			// The panel node's own renderer, whose material shows the mission difficulty.
			challenge1Mat = transform.renderer;
			Transform transform2 = this.transform.Find("Challenge2");
			Challenge2Line1 = (UILabel)transform2.Find("toon/Line1").GetComponent(typeof(UILabel));
			Challenge2Line2 = (UILabel)transform2.Find("toon/Line2").GetComponent(typeof(UILabel));
			Challenge2Line3 = (UILabel)transform2.Find("toon/Line3").GetComponent(typeof(UILabel));
			Challenge2Did = (Renderer)transform2.Find("SCORE_CHAL_DONE").GetComponent(typeof(Renderer));
			Challenge2Did.enabled = false;
			challenge2Mat = transform2.renderer;
			Transform transform3 = this.transform.Find("Challenge3");
			Challenge3Line1 = (UILabel)transform3.Find("toon/Line1").GetComponent(typeof(UILabel));
			Challenge3Line2 = (UILabel)transform3.Find("toon/Line2").GetComponent(typeof(UILabel));
			Challenge3Line3 = (UILabel)transform3.Find("toon/Line3").GetComponent(typeof(UILabel));
			Challenge3Did = (Renderer)transform3.Find("SCORE_CHAL_DONE").GetComponent(typeof(Renderer));
			Challenge3Did.enabled = false;
			challenge3Mat = transform3.renderer;
			Transform transform4 = this.transform.Find("NEWChallenge1");
			Challenge1NewLine1 = (UILabel)transform4.Find("toon/Line1").GetComponent(typeof(UILabel));
			Challenge1NewLine2 = (UILabel)transform4.Find("toon/Line2").GetComponent(typeof(UILabel));
			Challenge1Anim = (Animation)transform4.GetComponent(typeof(Animation));
			challenge1NewMat = transform4.renderer;
			Transform transform5 = this.transform.Find("NEWChallenge2");
			Challenge2NewLine1 = (UILabel)transform5.Find("toon/Line1").GetComponent(typeof(UILabel));
			Challenge2NewLine2 = (UILabel)transform5.Find("toon/Line2").GetComponent(typeof(UILabel));
			Challenge2Anim = (Animation)transform5.GetComponent(typeof(Animation));
			challenge2NewMat = transform5.renderer;
			Transform transform6 = this.transform.Find("NEWChallenge3");
			Challenge3NewLine1 = (UILabel)transform6.Find("toon/Line1").GetComponent(typeof(UILabel));
			Challenge3NewLine2 = (UILabel)transform6.Find("toon/Line2").GetComponent(typeof(UILabel));
			Challenge3Anim = (Animation)transform6.GetComponent(typeof(Animation));
			challenge3NewMat = transform6.renderer;
			// Chinese, Japanese, Korean and Russian use the TextMesh copies and hide the UILabels;
			// every other language hides the TextMeshes instead, including the NEW ones that
			// customStart does not hide.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.Japanese || Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Russian)
			{
				Challenge1Line1.enabled = false;
				Challenge1Line2.enabled = false;
				Challenge1Line3.enabled = false;
				Challenge2Line1.enabled = false;
				Challenge2Line2.enabled = false;
				Challenge2Line3.enabled = false;
				Challenge3Line1.enabled = false;
				Challenge3Line2.enabled = false;
				Challenge3Line3.enabled = false;
				Challenge1NewLine1.enabled = false;
				Challenge1NewLine2.enabled = false;
				Challenge2NewLine1.enabled = false;
				Challenge2NewLine2.enabled = false;
				Challenge3NewLine1.enabled = false;
				Challenge3NewLine2.enabled = false;
			}
			else
			{
				challenge1Line1CKF.renderer.enabled = false;
				challenge1Line2CKF.renderer.enabled = false;
				challenge1Line3CKF.renderer.enabled = false;
				challenge2Line1CKF.renderer.enabled = false;
				challenge2Line2CKF.renderer.enabled = false;
				challenge2Line3CKF.renderer.enabled = false;
				challenge3Line1CKF.renderer.enabled = false;
				challenge3Line2CKF.renderer.enabled = false;
				challenge3Line3CKF.renderer.enabled = false;
				challenge1Line1CKFNew.renderer.enabled = false;
				challenge1Line2CKFNew.renderer.enabled = false;
				challenge2Line1CKFNew.renderer.enabled = false;
				challenge2Line2CKFNew.renderer.enabled = false;
				challenge3Line1CKFNew.renderer.enabled = false;
				challenge3Line2CKFNew.renderer.enabled = false;
			}
		}
		anim = (Animation)this.transform.GetComponent(typeof(Animation));
		abyObject = GameObject.FindWithTag("AbyBRIVOLIO");
		// Level generator, power-up placement and mission texts all live on the one object tagged
		// generator.
		randLevel = (RandomLevel02)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(RandomLevel02));
		colocaPU = (ColocaPowerUP)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ColocaPowerUP));
		textMissions = (MissionsTexts)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(MissionsTexts));
		camRunner = (CameraRunnerBrivolio)GameObject.FindGameObjectWithTag("RailCam").transform.GetComponent(typeof(CameraRunnerBrivolio));
		// The coin counter object is looked up only if tagged PlusPunt; customStart later reads
		// coinsC.coins without checking it.
		GameObject gameObject2 = GameObject.FindWithTag("PlusPunt");
		if (gameObject2 != null)
		{
			coinsC = (coinsCount)gameObject2.transform.GetComponent(typeof(coinsCount));
		}
	}

	/// <summary>
	/// Coroutine that builds the results screen. It resets time and ad counters, shows distance and
	/// coins, updates records, and plays one reward sequence per replaced mission. It then saves,
	/// starts input polling and sets isDie. It reads globalScoreBRIVOLIO before any isGlobalMode
	/// test, so Start must have found the score object.
	/// </summary>
	public virtual IEnumerator customStart()
	{
		// WaitForSeconds runs on scaled time, so the reward pauses below would never finish if a
		// pause had left timeScale at 0.
		Time.timeScale = 1f;
		if (foxRunner.isNavidad)
		{
			arrow01.SetActiveRecursively(false);
			tutoState = -1;
		}
		gameCenterCollider.gameObject.SetActiveRecursively(false);
		facebookCollider.transform.localPosition = new Vector3(-1.374f, 1.218f, 0.2812f);
		// Free builds count deaths. From 0, the third death caches an interstitial and the fifth
		// shows it and resets the count to 0, so an ad appears every fifth death.
		if (!globalScoreBRIVOLIO.aPayVersion)
		{
			globalScoreBRIVOLIO.numRaces++;
			if (globalScoreBRIVOLIO.numRaces == 3)
			{
				androidCBBinding.cacheInterstitial();
			}
			if (globalScoreBRIVOLIO.numRaces > 4)
			{
				androidCBBinding.showInterstitial();
				globalScoreBRIVOLIO.numRaces = 0;
			}
		}
		// Re-arms the one-time Facebook and Twitter bonuses for this death screen.
		onceTwitter = false;
		onceFacebook = false;
		randLevel.destroyTracks();
		highScore.SetActiveRecursively(false);
		loading.renderer.enabled = false;
		if (isGlobalMode && globalScoreBRIVOLIO.isInApp == 0)
		{
			Debug.Log("create Banner");
		}
		if (isGlobalMode)
		{
			print(Application.systemLanguage);
			print("idioma: " + PlayerPrefs.GetString("language"));
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.Japanese || Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Russian)
			{
				isCKJ = true;
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				// The checks run in order and later matches overwrite CKJFont. A Japanese system
				// with zh-Hans saved ends up with the Chinese font, and a Russian system with
				// zh-Hant ends up with the Russian font. Each case of the outer test matches at
				// least one check, so a font is always loaded here.
				if (Application.systemLanguage == SystemLanguage.Japanese)
				{
					CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomJapo", typeof(Font)));
				}
				if (Application.systemLanguage == SystemLanguage.Chinese)
				{
					CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
				}
				if (PlayerPrefs.GetString("language") == "zh-Hant")
				{
					CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
				}
				if (PlayerPrefs.GetString("language") == "zh-Hans")
				{
					CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
				}
				if (Application.systemLanguage == SystemLanguage.Korean)
				{
					CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomKorean", typeof(Font)));
				}
				if (Application.systemLanguage == SystemLanguage.Russian)
				{
					CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomRuso", typeof(Font)));
				}
				// Each TextMesh gets the font, its material with the GUI font shader, and black
				// text. Japanese and Korean systems also get a smaller character size of 0.8.
				challenge1Line1CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line1CKF.characterSize = 0.8f;
				}
				challenge1Line1CKF.renderer.material = CKJFont.material;
				challenge1Line1CKF.renderer.material.shader = shader;
				challenge1Line1CKF.renderer.material.SetColor("_Color", Color.black);
				challenge1Line2CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line2CKF.characterSize = 0.8f;
				}
				challenge1Line2CKF.renderer.material = CKJFont.material;
				challenge1Line2CKF.renderer.material.shader = shader;
				challenge1Line2CKF.renderer.material.SetColor("_Color", Color.black);
				challenge1Line3CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line3CKF.characterSize = 0.8f;
				}
				challenge1Line3CKF.renderer.material = CKJFont.material;
				challenge1Line3CKF.renderer.material.shader = shader;
				challenge1Line3CKF.renderer.material.SetColor("_Color", Color.black);
				challenge2Line1CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line1CKF.characterSize = 0.8f;
				}
				challenge2Line1CKF.renderer.material = CKJFont.material;
				challenge2Line1CKF.renderer.material.shader = shader;
				challenge2Line1CKF.renderer.material.SetColor("_Color", Color.black);
				challenge2Line2CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line2CKF.characterSize = 0.8f;
				}
				challenge2Line2CKF.renderer.material = CKJFont.material;
				challenge2Line2CKF.renderer.material.shader = shader;
				challenge2Line2CKF.renderer.material.SetColor("_Color", Color.black);
				challenge2Line3CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line3CKF.characterSize = 0.8f;
				}
				challenge2Line3CKF.renderer.material = CKJFont.material;
				challenge2Line3CKF.renderer.material.shader = shader;
				challenge2Line3CKF.renderer.material.SetColor("_Color", Color.black);
				challenge3Line1CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line1CKF.characterSize = 0.8f;
				}
				challenge3Line1CKF.renderer.material = CKJFont.material;
				challenge3Line1CKF.renderer.material.shader = shader;
				challenge3Line1CKF.renderer.material.SetColor("_Color", Color.black);
				challenge3Line2CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line2CKF.characterSize = 0.8f;
				}
				challenge3Line2CKF.renderer.material = CKJFont.material;
				challenge3Line2CKF.renderer.material.shader = shader;
				challenge3Line2CKF.renderer.material.SetColor("_Color", Color.black);
				challenge3Line3CKF.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line3CKF.characterSize = 0.8f;
				}
				challenge3Line3CKF.renderer.material = CKJFont.material;
				challenge3Line3CKF.renderer.material.shader = shader;
				challenge3Line3CKF.renderer.material.SetColor("_Color", Color.black);
				challenge1Line1CKFNew.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line1CKFNew.characterSize = 0.8f;
				}
				challenge1Line1CKFNew.renderer.material = CKJFont.material;
				challenge1Line1CKFNew.renderer.material.shader = shader;
				challenge1Line1CKFNew.renderer.material.SetColor("_Color", Color.black);
				challenge1Line2CKFNew.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line2CKFNew.characterSize = 0.8f;
				}
				challenge1Line2CKFNew.renderer.material = CKJFont.material;
				challenge1Line2CKFNew.renderer.material.shader = shader;
				challenge1Line2CKFNew.renderer.material.SetColor("_Color", Color.black);
				challenge2Line1CKFNew.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line1CKFNew.characterSize = 0.8f;
				}
				challenge2Line1CKFNew.renderer.material = CKJFont.material;
				challenge2Line1CKFNew.renderer.material.shader = shader;
				challenge2Line1CKFNew.renderer.material.SetColor("_Color", Color.black);
				challenge2Line2CKFNew.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line2CKFNew.characterSize = 0.8f;
				}
				challenge2Line2CKFNew.renderer.material = CKJFont.material;
				challenge2Line2CKFNew.renderer.material.shader = shader;
				challenge2Line2CKFNew.renderer.material.SetColor("_Color", Color.black);
				challenge3Line1CKFNew.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line1CKFNew.characterSize = 0.8f;
				}
				challenge3Line1CKFNew.renderer.material = CKJFont.material;
				challenge3Line1CKFNew.renderer.material.shader = shader;
				challenge3Line1CKFNew.renderer.material.SetColor("_Color", Color.black);
				challenge3Line2CKFNew.font = CKJFont;
				if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line2CKFNew.characterSize = 0.8f;
				}
				challenge3Line2CKFNew.renderer.material = CKJFont.material;
				challenge3Line2CKFNew.renderer.material.shader = shader;
				challenge3Line2CKFNew.renderer.material.SetColor("_Color", Color.black);
				Challenge1Line1.enabled = false;
				Challenge1Line2.enabled = false;
				Challenge1Line3.enabled = false;
				Challenge2Line1.enabled = false;
				Challenge2Line2.enabled = false;
				Challenge2Line3.enabled = false;
				Challenge3Line1.enabled = false;
				Challenge3Line2.enabled = false;
				Challenge3Line3.enabled = false;
				Challenge1NewLine1.enabled = false;
				Challenge1NewLine2.enabled = false;
				Challenge2NewLine1.enabled = false;
				Challenge2NewLine2.enabled = false;
				Challenge3NewLine1.enabled = false;
				Challenge3NewLine2.enabled = false;
			}
			else
			{
				// Only the nine current-mission TextMeshes are hidden here; the NEW ones were
				// already hidden by Start's matching language test.
				isCKJ = false;
				challenge1Line1CKF.renderer.enabled = false;
				challenge1Line2CKF.renderer.enabled = false;
				challenge1Line3CKF.renderer.enabled = false;
				challenge2Line1CKF.renderer.enabled = false;
				challenge2Line2CKF.renderer.enabled = false;
				challenge2Line3CKF.renderer.enabled = false;
				challenge3Line1CKF.renderer.enabled = false;
				challenge3Line2CKF.renderer.enabled = false;
				challenge3Line3CKF.renderer.enabled = false;
			}
		}
		misionComplete.SetActiveRecursively(false);
		leaderGO.SetActiveRecursively(false);
		isDie = false;
		// Starts the window's intro animation; the loops below wait for it to stop before showing
		// records and rewards.
		anim.Play();
		distance = (int)camRunner.distanceRunned;
		string mText = distance.ToString();
		pauseButton.SetActiveRecursively(false);
		pauseScript.desActivatePause();
		// Pads meters so that a point sits three digits from the end. For example, 7 becomes
		// 0.007, 42 becomes 0.042, 350 becomes 0.350 and 1234 becomes 1.234. Each branch yields
		// five characters, so no later branch fires again; five or more digits are shown without a
		// point.
		if (mText.Length == 1)
		{
			mText = "0.00" + mText;
		}
		if (mText.Length == 2)
		{
			mText = "0.0" + mText;
		}
		if (mText.Length == 3)
		{
			mText = "0." + mText;
		}
		if (mText.Length == 4)
		{
			mText = mText.Insert(1, ".");
		}
		mText = mText.Insert(mText.Length, " M");
		distText.text = mText;
		// Pads the run's coins to four digits: 7 shows as 0007 and 42 as 0042. Longer counts are
		// shown as they are.
		coins = coinsC.coins;
		string mText2 = coins.ToString();
		if (mText2.Length == 1)
		{
			mText2 = "000" + mText2;
		}
		if (mText2.Length == 2)
		{
			mText2 = "00" + mText2;
		}
		if (mText2.Length == 3)
		{
			mText2 = "0" + mText2;
		}
		coinsText.text = mText2;
		if (isGlobalMode)
		{
			// Run coins are added here, before any mission reward, and reach disk only with
			// writeToDisk at the end.
			globalScoreBRIVOLIO.totalCoins += coins;
			newRecord = false;
			// Records are kept per world, 1 to 4. Any other mundoToLoad value updates no record
			// and leaves newRecord false.
			if (globalScoreBRIVOLIO.mundoToLoad == 1)
			{
				if (distance > globalScoreBRIVOLIO.maxDistance01)
				{
					globalScoreBRIVOLIO.maxDistance01 = distance;
					newRecord = true;
				}
			}
			else if (globalScoreBRIVOLIO.mundoToLoad == 2)
			{
				if (distance > globalScoreBRIVOLIO.maxDistance02)
				{
					globalScoreBRIVOLIO.maxDistance02 = distance;
					newRecord = true;
				}
			}
			else if (globalScoreBRIVOLIO.mundoToLoad == 3)
			{
				if (distance > globalScoreBRIVOLIO.maxDistance03)
				{
					globalScoreBRIVOLIO.maxDistance03 = distance;
					newRecord = true;
				}
			}
			else if (globalScoreBRIVOLIO.mundoToLoad == 4)
			{
				if (distance > globalScoreBRIVOLIO.maxDistance04)
				{
					globalScoreBRIVOLIO.maxDistance04 = distance;
					newRecord = true;
				}
			}
			// Four-digit padding for the total; Update repaints the same label every frame with
			// five digits.
			string mText3 = globalScoreBRIVOLIO.totalCoins.ToString();
			if (mText3.Length == 1)
			{
				mText3 = "000" + mText3;
			}
			if (mText3.Length == 2)
			{
				mText3 = "00" + mText3;
			}
			if (mText3.Length == 3)
			{
				mText3 = "0" + mText3;
			}
			coinsTotal.text = mText3;
			localizeMissions localText = null;
			// Mission text entries are stored untyped. Any entry that is not already a
			// localizeMissions is converted at runtime before its two lines are read.
			object obj = textMissions.mText[oldMision1.num];
			if (!(obj is localizeMissions))
			{
				obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(localizeMissions));
			}
			localText = (localizeMissions)obj;
			Challenge1Line1.text = localText.line1;
			Challenge1Line2.text = localText.line2;
			challenge1Line1CKF.text = localText.line1;
			challenge1Line2CKF.text = localText.line2;
			// The third line is set only when the mission has been completed at least once;
			// otherwise it keeps its previous text.
			if (oldMision1.numCompletado >= 1)
			{
				Challenge1Line3.text = "you have " + oldMision1.numCompletado.ToString();
				challenge1Line3CKF.text = oldMision1.numCompletado.ToString();
			}
			if (oldMision1.dificult == 1)
			{
				challenge1Mat.material = mat1;
			}
			if (oldMision1.dificult == 2)
			{
				challenge1Mat.material = mat2;
			}
			if (oldMision1.dificult == 3)
			{
				challenge1Mat.material = mat3;
			}
			if (oldMision1.dificult == 4)
			{
				challenge1Mat.material = mat4;
			}
			if (oldMision1.dificult == 5)
			{
				challenge1Mat.material = mat5;
			}
			object obj2 = textMissions.mText[oldMision2.num];
			if (!(obj2 is localizeMissions))
			{
				obj2 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(localizeMissions));
			}
			localText = (localizeMissions)obj2;
			Challenge2Line1.text = localText.line1;
			Challenge2Line2.text = localText.line2;
			challenge2Line1CKF.text = localText.line1;
			challenge2Line2CKF.text = localText.line2;
			if (oldMision2.numCompletado >= 1)
			{
				Challenge2Line3.text = "you have " + oldMision2.numCompletado.ToString();
				challenge2Line3CKF.text = oldMision2.numCompletado.ToString();
			}
			if (oldMision2.dificult == 1)
			{
				challenge2Mat.material = mat1;
			}
			if (oldMision2.dificult == 2)
			{
				challenge2Mat.material = mat2;
			}
			if (oldMision2.dificult == 3)
			{
				challenge2Mat.material = mat3;
			}
			if (oldMision2.dificult == 4)
			{
				challenge2Mat.material = mat4;
			}
			if (oldMision2.dificult == 5)
			{
				challenge2Mat.material = mat5;
			}
			object obj3 = textMissions.mText[oldMision3.num];
			if (!(obj3 is localizeMissions))
			{
				obj3 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(localizeMissions));
			}
			localText = (localizeMissions)obj3;
			Challenge3Line1.text = localText.line1;
			Challenge3Line2.text = localText.line2;
			challenge3Line1CKF.text = localText.line1;
			challenge3Line2CKF.text = localText.line2;
			if (oldMision3.numCompletado >= 1)
			{
				Challenge3Line3.text = "you have " + oldMision3.numCompletado.ToString();
				challenge3Line3CKF.text = oldMision3.numCompletado.ToString();
			}
			if (oldMision3.dificult == 1)
			{
				challenge3Mat.material = mat1;
			}
			if (oldMision3.dificult == 2)
			{
				challenge3Mat.material = mat2;
			}
			if (oldMision3.dificult == 3)
			{
				challenge3Mat.material = mat3;
			}
			if (oldMision3.dificult == 4)
			{
				challenge3Mat.material = mat4;
			}
			if (oldMision3.dificult == 5)
			{
				challenge3Mat.material = mat5;
			}
			// Records and rewards appear only after the intro animation ends; the gameplay camera
			// is switched off after that.
			while (anim.isPlaying)
			{
				yield return null;
			}
			playCamera.enabled = false;
			if (newRecord)
			{
				highScore.SetActiveRecursively(true);
			}
			// A different num means mission 1 was completed and replaced during the run. The
			// comparison is by num only, so a replacement with the same num would not be detected.
			if (oldMision1.num != globalScoreBRIVOLIO.activeM1.num)
			{
				Challenge1Did.enabled = true;
				yield return new WaitForSeconds(0.5f);
				// Reads the live replacement mission after the done marker has shown for 0.5 s,
				// and fills the NEW panel with its text and difficulty material.
				newMision1 = globalScoreBRIVOLIO.activeM1;
				if (newMision1 != null)
				{
					object obj4 = textMissions.mText[newMision1.num];
					if (!(obj4 is localizeMissions))
					{
						obj4 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(localizeMissions));
					}
					localText = (localizeMissions)obj4;
					Challenge1NewLine1.text = localText.line1;
					Challenge1NewLine2.text = localText.line2;
					challenge1Line1CKFNew.text = localText.line1;
					challenge1Line2CKFNew.text = localText.line2;
					if (newMision1.dificult == 1)
					{
						challenge1NewMat.material = mat1;
					}
					if (newMision1.dificult == 2)
					{
						challenge1NewMat.material = mat2;
					}
					if (newMision1.dificult == 3)
					{
						challenge1NewMat.material = mat3;
					}
					if (newMision1.dificult == 4)
					{
						challenge1NewMat.material = mat4;
					}
					if (newMision1.dificult == 5)
					{
						challenge1NewMat.material = mat5;
					}
				}
				misionComplete.SetActiveRecursively(true);
				// Reward by the completed mission's difficulty: 1 pays 50, 2 pays 75, 3 pays 180,
				// 4 pays 400 and 5 pays 1000. Any other value pays 0 and hides no reward visual.
				int plusCoins = 0;
				if (oldMision1.dificult == 1)
				{
					premio2.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins = 50;
				}
				else if (oldMision1.dificult == 2)
				{
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins = 75;
				}
				else if (oldMision1.dificult == 3)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins = 180;
				}
				else if (oldMision1.dificult == 4)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins = 400;
				}
				else if (oldMision1.dificult == 5)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					plusCoins = 1000;
				}
				// Timeline per mission: 0.5 s marker, 0.8 s, then sound and particles, 0.7 s,
				// particles off, 1 s, then coins. For difficulty 3 that is 180 coins added about 3
				// s after the marker appears.
				yield return new WaitForSeconds(0.8f);
				bigRegardS.Play();
				// Particles are skipped at the Fastest quality level.
				if (QualitySettings.currentLevel != QualityLevel.Fastest)
				{
					particle.enabled = true;
				}
				yield return new WaitForSeconds(0.7f);
				if (QualitySettings.currentLevel != QualityLevel.Fastest)
				{
					particle.enabled = false;
				}
				yield return new WaitForSeconds(1f);
				// The coins are added only after the sequence, so the total that Update shows
				// jumps at this point.
				globalScoreBRIVOLIO.totalCoins += plusCoins * mult;
				misionComplete.SetActiveRecursively(false);
				// The replacement is revealed with its animation only when its num is below 50.
				if (globalScoreBRIVOLIO.activeM1.num < 50)
				{
					Challenge1Anim.Play();
				}
				// Mission 1 alone gets an extra 1 s pause, separating its sequence from mission
				// 2's.
				yield return new WaitForSeconds(1f);
			}
			// Same detection and reward sequence for mission 2, without the trailing pause.
			if (oldMision2.num != globalScoreBRIVOLIO.activeM2.num)
			{
				Challenge2Did.enabled = true;
				yield return new WaitForSeconds(0.5f);
				newMision2 = globalScoreBRIVOLIO.activeM2;
				if (newMision2 != null)
				{
					object obj5 = textMissions.mText[newMision2.num];
					if (!(obj5 is localizeMissions))
					{
						obj5 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj5, typeof(localizeMissions));
					}
					localText = (localizeMissions)obj5;
					Challenge2NewLine1.text = localText.line1;
					Challenge2NewLine2.text = localText.line2;
					challenge2Line1CKFNew.text = localText.line1;
					challenge2Line2CKFNew.text = localText.line2;
					if (newMision2.dificult == 1)
					{
						challenge2NewMat.material = mat1;
					}
					if (newMision2.dificult == 2)
					{
						challenge2NewMat.material = mat2;
					}
					if (newMision2.dificult == 3)
					{
						challenge2NewMat.material = mat3;
					}
					if (newMision2.dificult == 4)
					{
						challenge2NewMat.material = mat4;
					}
					if (newMision2.dificult == 5)
					{
						challenge2NewMat.material = mat5;
					}
				}
				misionComplete.SetActiveRecursively(true);
				int plusCoins2 = 0;
				if (oldMision2.dificult == 1)
				{
					premio2.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins2 = 50;
				}
				else if (oldMision2.dificult == 2)
				{
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins2 = 75;
				}
				else if (oldMision2.dificult == 3)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins2 = 180;
				}
				else if (oldMision2.dificult == 4)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins2 = 400;
				}
				else if (oldMision2.dificult == 5)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					plusCoins2 = 1000;
				}
				yield return new WaitForSeconds(0.8f);
				bigRegardS.Play();
				if (QualitySettings.currentLevel != QualityLevel.Fastest)
				{
					particle.enabled = true;
				}
				yield return new WaitForSeconds(0.7f);
				if (QualitySettings.currentLevel != QualityLevel.Fastest)
				{
					particle.enabled = false;
				}
				yield return new WaitForSeconds(1f);
				globalScoreBRIVOLIO.totalCoins += plusCoins2 * mult;
				misionComplete.SetActiveRecursively(false);
				if (globalScoreBRIVOLIO.activeM2.num < 50)
				{
					Challenge2Anim.Play();
				}
			}
			// Same detection and reward sequence for mission 3.
			if (oldMision3.num != globalScoreBRIVOLIO.activeM3.num)
			{
				Challenge3Did.enabled = true;
				yield return new WaitForSeconds(0.5f);
				newMision3 = globalScoreBRIVOLIO.activeM3;
				if (newMision3 != null)
				{
					object obj6 = textMissions.mText[newMision3.num];
					if (!(obj6 is localizeMissions))
					{
						obj6 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj6, typeof(localizeMissions));
					}
					localText = (localizeMissions)obj6;
					Challenge3NewLine1.text = localText.line1;
					Challenge3NewLine2.text = localText.line2;
					challenge3Line1CKFNew.text = localText.line1;
					challenge3Line2CKFNew.text = localText.line2;
					if (newMision3.dificult == 1)
					{
						challenge3NewMat.material = mat1;
					}
					if (newMision3.dificult == 2)
					{
						challenge3NewMat.material = mat2;
					}
					if (newMision3.dificult == 3)
					{
						challenge3NewMat.material = mat3;
					}
					if (newMision3.dificult == 4)
					{
						challenge3NewMat.material = mat4;
					}
					if (newMision3.dificult == 5)
					{
						challenge3NewMat.material = mat5;
					}
				}
				misionComplete.SetActiveRecursively(true);
				int plusCoins3 = 0;
				if (oldMision3.dificult == 1)
				{
					premio2.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins3 = 50;
				}
				else if (oldMision3.dificult == 2)
				{
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins3 = 75;
				}
				else if (oldMision3.dificult == 3)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins3 = 180;
				}
				else if (oldMision3.dificult == 4)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio5.SetActiveRecursively(false);
					plusCoins3 = 400;
				}
				else if (oldMision3.dificult == 5)
				{
					premio2.SetActiveRecursively(false);
					premio1.SetActiveRecursively(false);
					premio3.SetActiveRecursively(false);
					premio4.SetActiveRecursively(false);
					plusCoins3 = 1000;
				}
				yield return new WaitForSeconds(0.8f);
				bigRegardS.Play();
				if (QualitySettings.currentLevel != QualityLevel.Fastest)
				{
					particle.enabled = true;
				}
				yield return new WaitForSeconds(0.7f);
				if (QualitySettings.currentLevel != QualityLevel.Fastest)
				{
					particle.enabled = false;
				}
				yield return new WaitForSeconds(1f);
				globalScoreBRIVOLIO.totalCoins += plusCoins3 * mult;
				misionComplete.SetActiveRecursively(false);
				if (globalScoreBRIVOLIO.activeM3.num < 50)
				{
					Challenge3Anim.Play();
				}
			}
			// Saves after the run coins, record and every mission reward have been applied. dieWin
			// stays true until an exit from this screen clears it.
			globalScoreBRIVOLIO.writeToDisk();
			globalScoreBRIVOLIO.dieWin = true;
		}
		// Waits for the intro animation to stop before taking input.
		while (anim.isPlaying)
		{
			yield return null;
		}
		// Touch polling on mobile; any other platform uses the mouse loop.
		if (isMobile)
		{
			StartCoroutine(mUpdate());
		}
		else
		{
			StartCoroutine(mUpdateMouse());
		}
		isDie = true;
	}

	/// <summary>
	/// Touch input loop for the results screen. Each frame it waits for focus to be 0 and cam2d to
	/// be on, handles the Escape key, and hit-tests each new touch against the share, menu and
	/// store buttons. Ended touches are tested against the run button. Only the run button clears
	/// loop; the menu and Escape paths start an async level load and keep polling.
	/// </summary>
	public virtual IEnumerator mUpdate()
	{
		bool loop = true;
		while (loop)
		{
			while (focus != 0)
			{
				yield return null;
			}
			while (!cam2d.enabled)
			{
				yield return null;
			}
			// Escape, the Android back key, leaves for the world menu. The click sound is allowed
			// to finish first so the level load does not cut it off.
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Time.timeScale = 1f;
				clickSound.Play();
				while (clickSound.isPlaying)
				{
					yield return null;
				}
				AdWhirlAndroidBinding.destroyBanner();
				globalScoreBRIVOLIO.dieWin = false;
				Application.LoadLevelAsync("selectMundoBRIVOLIO");
			}
			// Checks every active touch, so two fingers in one frame can trigger two buttons.
			int touches2 = 0;
			while (touches2 < Input.touchCount)
			{
				Touch touch = Input.GetTouch(touches2);
				if (touch.phase == TouchPhase.Began)
				{
					Ray ray = cam2d.ScreenPointToRay(Input.GetTouch(touches2).position);
					RaycastHit hit = default(RaycastHit);
					// Share taps start their coroutine and keep polling; a second tap can start
					// another share while one is in progress.
					if (twitterCollider.Raycast(ray, out hit, 100f))
					{
						clickSound.Play();
						AdWhirlAndroidBinding.destroyBanner();
						StartCoroutine_Auto(shareTwitter());
					}
					if (facebookCollider.Raycast(ray, out hit, 100f))
					{
						Debug.Log("estoy en facebook Collider");
						clickSound.Play();
						AdWhirlAndroidBinding.destroyBanner();
						StartCoroutine_Auto(shareFacebook());
					}
					if (menuButtonCollider.Raycast(ray, out hit, 100f))
					{
						Time.timeScale = 1f;
						clickSound.Play();
						while (clickSound.isPlaying)
						{
							yield return null;
						}
						AdWhirlAndroidBinding.destroyBanner();
						globalScoreBRIVOLIO.dieWin = false;
						Application.LoadLevelAsync("selectMundoBRIVOLIO");
					}
					if (storeButtonCollider.Raycast(ray, out hit, 100f))
					{
						// In the isNavidad tutorial at step 1, a store tap ends the tutorial lock:
						// it hides the arrow, re-enables every button collider and records
						// tutoStore.
						if (foxRunner.isNavidad && tutoState == 1)
						{
							arrow01.SetActiveRecursively(false);
							tutoState = 2;
							runButtonCollider.enabled = true;
							menuButtonCollider.enabled = true;
							gameCenterCollider.enabled = true;
							facebookCollider.enabled = true;
							twitterCollider.enabled = true;
							globalScoreBRIVOLIO.tutoStore = 1;
						}
						// Uses the store camera cached by Start, waiting two frames before
						// switching from cam2d. For free builds the banner is removed again after
						// 2 s.
						if (isStoreAvalible && storeCam != null)
						{
							yield return null;
							yield return null;
							storeCam.enabled = true;
							cam2d.enabled = false;
							clickSound.Play();
							if (globalScoreBRIVOLIO.isInApp == 0)
							{
								yield return new WaitForSeconds(2f);
								AdWhirlAndroidBinding.destroyBanner();
							}
							AdWhirlAndroidBinding.destroyBanner();
						}
						// Looks up the store camera by tag and switches to it, then clears
						// storeCam so the next tap repeats the lookup.
						if (GameObject.FindWithTag("storeCam"))
						{
							yield return null;
							yield return null;
							storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
							yield return null;
							yield return null;
							storeCam.enabled = true;
							cam2d.enabled = false;
							clickSound.Play();
							storeCam = null;
							if (globalScoreBRIVOLIO.isInApp == 0)
							{
								yield return new WaitForSeconds(2f);
								AdWhirlAndroidBinding.destroyBanner();
							}
							AdWhirlAndroidBinding.destroyBanner();
						}
						else
						{
							clickSound.Play();
							loading.renderer.enabled = true;
							loading["zapatilla_conductor"].speed = 1000000f;
							loading.Play("zapatilla_conductor");
							// When no store camera exists, it is created from the Resources
							// prefab. The tag lookup right after this relies on the new object
							// carrying the storeCam tag.
							UnityEngine.Object.Instantiate(Resources.Load("Main Camera"));
							storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
							// Waits eight frames before switching cameras and hiding the loading
							// indicator.
							yield return null;
							yield return null;
							yield return null;
							yield return null;
							yield return null;
							yield return null;
							yield return null;
							yield return null;
							storeCam.enabled = true;
							cam2d.enabled = false;
							storeCam = null;
							loading.renderer.enabled = false;
							if (globalScoreBRIVOLIO.isInApp == 0)
							{
								yield return new WaitForSeconds(2f);
								AdWhirlAndroidBinding.destroyBanner();
							}
							AdWhirlAndroidBinding.destroyBanner();
						}
					}
				}
				if (touch.phase == TouchPhase.Ended)
				{
					Ray ray2 = cam2d.ScreenPointToRay(Input.GetTouch(touches2).position);
					RaycastHit hit2 = default(RaycastHit);
					// The run button acts on touch release. It stops the loop, waits for the click
					// sound, and reloads the run scene synchronously.
					if (runButtonCollider.Raycast(ray2, out hit2, 100f))
					{
						loop = false;
						Time.timeScale = 1f;
						clickSound.Play();
						while (clickSound.isPlaying)
						{
							yield return null;
						}
						if (globalScoreBRIVOLIO.isInApp == 0)
						{
							AdWhirlAndroidBinding.destroyBanner();
						}
						globalScoreBRIVOLIO.dieWin = false;
						Application.LoadLevel("resetBrivolioMode");
					}
				}
				touches2++;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Mouse version of the input loop with the same focus and cam2d waits. A press tests only the
	/// Facebook button; a release tests run, menu and store. There is no Twitter or Escape handling
	/// here.
	/// </summary>
	public virtual IEnumerator mUpdateMouse()
	{
		Ray ray = default(Ray);
		bool loop = true;
		while (loop)
		{
			while (focus != 0)
			{
				yield return null;
			}
			while (!cam2d.enabled)
			{
				yield return null;
			}
			if (Input.GetMouseButtonDown(0))
			{
				ray = cam2d.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit = default(RaycastHit);
				if (facebookCollider.Raycast(ray, out hit, 100f))
				{
					Debug.Log("estoy en facebook Collider");
					clickSound.Play();
					StartCoroutine_Auto(shareFacebook());
				}
			}
			if (Input.GetMouseButtonUp(0))
			{
				Ray ray2 = cam2d.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit2 = default(RaycastHit);
				if (runButtonCollider.Raycast(ray2, out hit2, 100f))
				{
					loop = false;
					Time.timeScale = 1f;
					clickSound.Play();
					while (clickSound.isPlaying)
					{
						yield return null;
					}
					if (globalScoreBRIVOLIO.isInApp == 0)
					{
						AdWhirlAndroidBinding.destroyBanner();
					}
					globalScoreBRIVOLIO.dieWin = false;
					Application.LoadLevel("resetBrivolioMode");
				}
				if (menuButtonCollider.Raycast(ray2, out hit2, 100f))
				{
					Time.timeScale = 1f;
					clickSound.Play();
					while (clickSound.isPlaying)
					{
						yield return null;
					}
					if (globalScoreBRIVOLIO.isInApp == 0)
					{
						AdWhirlAndroidBinding.destroyBanner();
					}
					globalScoreBRIVOLIO.dieWin = false;
					Application.LoadLevelAsync("selectMundoBRIVOLIO");
				}
				if (storeButtonCollider.Raycast(ray2, out hit2, 100f))
				{
					if (foxRunner.isNavidad && tutoState == 1)
					{
						arrow01.SetActiveRecursively(false);
						tutoState = 2;
						runButtonCollider.enabled = true;
						menuButtonCollider.enabled = true;
						gameCenterCollider.enabled = true;
						facebookCollider.enabled = true;
						twitterCollider.enabled = true;
						globalScoreBRIVOLIO.tutoStore = 1;
					}
					// Same three store paths as the touch loop. This cached-camera path removes
					// the banner only for free builds.
					if (isStoreAvalible && storeCam != null)
					{
						yield return null;
						yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						if (globalScoreBRIVOLIO.isInApp == 0)
						{
							yield return new WaitForSeconds(2f);
							AdWhirlAndroidBinding.destroyBanner();
						}
					}
					if (GameObject.FindWithTag("storeCam"))
					{
						yield return null;
						yield return null;
						storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
						yield return null;
						yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						storeCam = null;
						if (globalScoreBRIVOLIO.isInApp == 0)
						{
							yield return new WaitForSeconds(2f);
							AdWhirlAndroidBinding.destroyBanner();
						}
						AdWhirlAndroidBinding.destroyBanner();
					}
					else
					{
						clickSound.Play();
						loading.renderer.enabled = true;
						loading["zapatilla_conductor"].speed = 1000000f;
						loading.Play("zapatilla_conductor");
						// The created store camera gets ten frames here before the switch, and the
						// click sound plays again after switching.
						UnityEngine.Object.Instantiate(Resources.Load("Main Camera"));
						storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
						yield return null;
						yield return null;
						yield return null;
						yield return null;
						yield return null;
						yield return null;
						yield return null;
						yield return null;
						yield return null;
						yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						storeCam = null;
						loading.renderer.enabled = false;
					}
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Repaints the coin total every frame in global mode so that late bonuses from share callbacks
	/// and rewards show up. It pads to five digits: 7 shows as 00007 and 1234 as 01234; longer
	/// totals are shown unchanged.
	/// </summary>
	public virtual void Update()
	{
		if (isGlobalMode)
		{
			string text = globalScoreBRIVOLIO.totalCoins.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			coinsTotal.text = text;
		}
	}

	/// <summary>
	/// Posts the run's distance to Facebook. If no session is valid, it logs in, waits, checks
	/// facebookLoginReady, then reauthorizes and waits for faceRequest2. It stops early on either
	/// failure. The coin bonus comes from postFacebookCompletion, not from this coroutine.
	/// </summary>
	public virtual IEnumerator shareFacebook()
	{
		clickSound.Play();
		loading.renderer.enabled = true;
		loading["zapatilla_conductor"].speed = 1f;
		loading.Play("zapatilla_conductor");
		string mText = string.Empty;
		string mText3 = "http://images.example/Facebook_Wall_icon.png";
		// The message depends on the world, 1 to 4. Outside global mode, or for any other world,
		// the posted description is empty.
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 1)
		{
			mText = "I just scored " + distance + " meters running on the Forest. Can you beat it? Try it!!! @ZallaNia S.C.";
		}
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 2)
		{
			mText = "I just scored " + distance + " meters running on the City. Can you beat it? Try it!!!  @ZallaNia S.C.";
		}
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 3)
		{
			mText = "I just scored " + distance + " meters running on the Route. Can you beat it? Try it!!!  @ZallaNia S.C.";
		}
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 4)
		{
			mText = "I just scored " + distance + " meters running on the Snow. Can you beat it? Try it!!!  @ZallaNia S.C.";
		}
		string mDesc = mText;
		if (!FacebookAndroid.isSessionValid())
		{
			Debug.Log("startFaceLogin");
			faceRequest = false;
			FacebookAndroid.faceLogin();
			faceRequest = true;
			while (!faceRequest)
			{
				yield return null;
			}
			// facebookLoginReady is read after this fixed two-second pause; facebookLogin or
			// facebookLoginFailed must have fired by then.
			yield return new WaitForSeconds(2f);
			if (!facebookLoginReady)
			{
				loading.renderer.enabled = false;
				Debug.Log("facebookLoginNO");
				yield break;
			}
			Debug.Log(" END startFaceLogin");
			Debug.Log("startREAuthLogin");
			faceRequest2 = false;
			FacebookAndroid.faceReLogin();
			while (!faceRequest2)
			{
				yield return null;
			}
			// A failed reauthorization hides the loader and ends the share without posting.
			if (!facebookReauthReady)
			{
				loading.renderer.enabled = false;
				Debug.Log("facebookReAuthNO");
				yield break;
			}
			Debug.Log("start FaceREauth end");
			yield return new WaitForSeconds(2f);
		}
		// Posts only if a session is now valid; the completion callback pays the bonus.
		if (FacebookAndroid.isSessionValid())
		{
			Facebook.instance.postMessageWithLinkAndLinkToImage(mDesc, "http://play.google.com/store/apps/details?id=com.melvifen.abyescape.android", "Aby Escape", mText3, "Aby Escape", postFacebookCompletion);
		}
		loading.renderer.enabled = false;
	}

	/// <summary>
	/// Facebook post callback. A non-null error logs and pays nothing; otherwise it pays the
	/// 200-coin bonus once per screen with the reward sound. faceRequest is raised on both
	/// outcomes.
	/// </summary>
	public virtual void postFacebookCompletion(string error, object result)
	{
		if (error != null)
		{
			Debug.Log(error);
		}
		else
		{
			Debug.Log("ok postMessage");
			if (!onceFacebook)
			{
				globalScoreBRIVOLIO.totalCoins += 200;
				onceFacebook = true;
				Debug.Log("facebook reward");
				bigRegardS.Play();
			}
		}
		faceRequest = true;
	}

	/// <summary>
	/// Posts the run's distance to Twitter, showing the loader and logging in first if needed. It
	/// waits for twitterRequest, which any Twitter handler raises, and posts only if the login took
	/// effect. The bonus comes from the post-success handler.
	/// </summary>
	public virtual IEnumerator shareTwitter()
	{
		loading.renderer.enabled = true;
		loading["zapatilla_conductor"].speed = 1000000f;
		loading.Play("zapatilla_conductor");
		clickSound.Play();
		// Lets two frames pass after turning on the loader and starting its animation.
		yield return null;
		yield return null;
		string mTwitterText = string.Empty;
		// Same world-by-world choice as shareFacebook; outside worlds 1 to 4 the tweet text stays
		// empty.
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 1)
		{
			mTwitterText = "I just scored " + distance + " meters in #AbyEscape #Android running on the Forest. Can you beat it? Try it!!! https://play.google.com/store/apps/details?id=com.melvifen.abyescape.android";
		}
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 2)
		{
			mTwitterText = "I just scored " + distance + " meters in #AbyEscape #Android running on the City. Can you beat it? Try it!!! https://play.google.com/store/apps/details?id=com.melvifen.abyescape.android";
		}
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 3)
		{
			mTwitterText = "I just scored " + distance + " meters in #AbyEscape #Android running on the Route. Can you beat it? Try it!!! https://play.google.com/store/apps/details?id=com.melvifen.abyescape.android";
		}
		if (isGlobalMode && globalScoreBRIVOLIO.mundoToLoad == 4)
		{
			mTwitterText = "I just scored " + distance + " meters in #AbyEscape #Android running on the Snow. Can you beat it? Try it!!! https://play.google.com/store/apps/details?id=com.melvifen.abyescape.android";
		}
		// Copies the full screen into a new texture and encodes it as PNG bytes.
		Texture2D tex = new Texture2D(Screen.width, Screen.height);
		tex.ReadPixels(new Rect(0f, 0f, Screen.width, Screen.height), 0, 0);
		tex.Apply();
		byte[] bytes = tex.EncodeToPNG();
		if (!TwitterAndroid.isLoggedIn())
		{
			Debug.Log("Loggin...");
			// Cleared before the dialog opens so the wait below lasts until a login handler
			// reports a result.
			twitterRequest = false;
			TwitterAndroid.showLoginDialog();
			Debug.Log("Waiting for Loggin...");
			while (!twitterRequest)
			{
				yield return null;
			}
			Debug.Log("Loggin did...");
		}
		if (TwitterAndroid.isLoggedIn())
		{
			TwitterAndroid.postUpdate(mTwitterText);
		}
		loading.renderer.enabled = false;
		loading.renderer.enabled = false;
		Debug.Log("twitter_end");
	}
}
