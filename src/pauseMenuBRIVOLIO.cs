/*
 * Runs a pause screen during a session. Start waits a frame, finds the cameras, the click sound
 * and the scoreGlobalBRIVOLIO object by tag. In global mode it also records the three active
 * missions and their completion counts, and fills the challenge panels. mUpdate refreshes the
 * fonts, the mission marks and the distance labels, then starts mouseUpdate or touchUpdate, which
 * poll input while the loop field is true. Resume hides the menu's descendants through
 * desactivateChild, restart and menu roll mission state back to the recorded values before loading
 * a scene, and store switches to a store camera. desActivatePause closes the menu from outside the
 * polling coroutine and clears loop.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class pauseMenuBRIVOLIO : MonoBehaviour {
	/// <summary>
	/// True while mouseUpdate or touchUpdate is polling. Clearing it ends their loop at its next
	/// test, and desActivatePause returns at once while it is false.
	/// </summary>
	bool loop;
	public Collider menuCollider;
	public Collider reiniciarCollider;
	public Collider runCollider;
	public Collider storeCollider;
	public Renderer renderPause;
	public Renderer barraEnergy;
	public Collider colliderPause;
	/// <summary>
	/// Set in Start for iPhone and Android players. mUpdate uses it to pick touchUpdate over
	/// mouseUpdate.
	/// </summary>
	bool isMobile;
	Animation anim;
	/// <summary>
	/// True when an object tagged ScoreGlobalBRIVOLIO exists at Start. Without it, all mission,
	/// label and distance work is skipped.
	/// </summary>
	bool isGlobalMode;
	scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	/// <summary>
	/// Missions active in slots 1 to 3 at Start. A slot whose current num differs from these has
	/// changed mission during the run.
	/// </summary>
	genericMision oldMision1;
	genericMision oldMision2;
	genericMision oldMision3;
	/// <summary>
	/// numCompletado of each slot's mission at Start. Restart and menu write these back so the
	/// run's progress is discarded.
	/// </summary>
	int oldMision1Complete;
	int oldMision2Complete;
	int oldMision3Complete;
	public UILabel Challenge1Line1;
	public UILabel Challenge1Line2;
	public UILabel Challenge1Line3;
	public Renderer Challenge1Did;
	public Renderer challenge1Ren;
	public TextMesh challenge1Line1CKF;
	public TextMesh challenge1Line2CKF;
	public TextMesh challenge1Line3CKF;
	public UILabel Challenge2Line1;
	public UILabel Challenge2Line2;
	public UILabel Challenge2Line3;
	public Renderer Challenge2Did;
	public Renderer challenge2Ren;
	public TextMesh challenge2Line1CKF;
	public TextMesh challenge2Line2CKF;
	public TextMesh challenge2Line3CKF;
	public UILabel Challenge3Line1;
	public UILabel Challenge3Line2;
	public UILabel Challenge3Line3;
	public Renderer Challenge3Did;
	public Renderer challenge3Ren;
	public TextMesh challenge3Line1CKF;
	public TextMesh challenge3Line2CKF;
	public TextMesh challenge3Line3CKF;
	/// <summary>
	/// Set when the language preference is zh-Hant or zh-Hans, or the system language is Chinese,
	/// Korean, Japanese or Russian. When set, the TextMesh labels are shown in place of the UILabel
	/// ones.
	/// </summary>
	bool isCKJ;
	/// <summary>
	/// Font copy instantiated in mUpdate and destroyed in desActivatePause.
	/// </summary>
	Font CKJFont;
	public UILabel maxDistance;
	public UILabel currentDistance;
	MissionsTexts textMissions;
	public AudioSource clickSound;
	Camera cam2d;
	Camera storeCam;
	/// <summary>
	/// Set in Start only when an object tagged storeCam already exists then.
	/// </summary>
	bool isStoreAvalible;
	/// <summary>
	/// Challenge icon materials, chosen by a mission's dificult value: 1 picks mat1 and so on up to
	/// 5.
	/// </summary>
	public Material mat1;
	public Material mat2;
	public Material mat3;
	public Material mat4;
	public Material mat5;
	CameraRunnerBrivolio camRunner;
	public Animation loading;
	/// <summary>
	/// Caches scene references and, in global mode, fills the three challenge panels once. The
	/// third text line of each panel is left for mUpdate.
	/// </summary>
	public virtual IEnumerator @Start()
	{
		// Defers the tag lookups by one frame, so they run after the other objects' Start calls of
		// the first frame.
		yield return null;
		clickSound = (AudioSource)GameObject.FindGameObjectWithTag("clickSound").GetComponent(typeof(AudioSource));
		if(GameObject.FindWithTag("storeCam"))
		{
			isStoreAvalible = true;
			storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
		}
		cam2d = (Camera)GameObject.FindWithTag("GUICam").GetComponent(typeof(Camera));
		camRunner = (CameraRunnerBrivolio)((Transform)GameObject.FindGameObjectWithTag("RailCam").transform).GetComponent(typeof(CameraRunnerBrivolio));
		textMissions = (MissionsTexts)transform.GetComponent(typeof(MissionsTexts));
		isMobile = false;
		// Any platform other than these two counts as desktop and is later polled with the mouse.
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			isMobile = true;
		}
		if(Application.platform == RuntimePlatform.Android)
		{
			isMobile = true;
		}
		anim = (Animation)transform.GetComponent(typeof(Animation));
		GameObject globalBRIVOLIO;
		globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(globalBRIVOLIO)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// Only one set of labels stays visible: the TextMesh copies when this language test
			// holds, the UILabels otherwise. mUpdate repeats the same test.
			if(PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese || Application.systemLanguage == SystemLanguage.Russian)
			{
				isCKJ = true;
				Challenge1Line1.enabled = false;
				Challenge1Line2.enabled = false;
				Challenge1Line3.enabled = false;
				Challenge2Line1.enabled = false;
				Challenge2Line2.enabled = false;
				Challenge2Line3.enabled = false;
				Challenge3Line1.enabled = false;
				Challenge3Line2.enabled = false;
				Challenge3Line3.enabled = false;
			}
			else
			{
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
			// Recorded before any play in this scene, so restart and menu can undo mission changes
			// made during the run.
			oldMision1 = globalScoreBRIVOLIO.activeM1;
			oldMision2 = globalScoreBRIVOLIO.activeM2;
			oldMision3 = globalScoreBRIVOLIO.activeM3;
			oldMision1Complete = globalScoreBRIVOLIO.activeM1.numCompletado;
			oldMision2Complete = globalScoreBRIVOLIO.activeM2.numCompletado;
			oldMision3Complete = globalScoreBRIVOLIO.activeM3.numCompletado;
			localizeMissions localText;
			// mText is indexed by the mission's num. The entry is cast to localizeMissions, with a
			// runtime coercion as fallback. The same text goes into both the UILabel and the
			// TextMesh copies, whichever set is shown.
			object o = textMissions.mText[oldMision1.num];
			localText = (localizeMissions)(((o as localizeMissions)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o, typeof(localizeMissions)));
			Challenge1Line1.text = localText.line1;
			Challenge1Line2.text = localText.line2;
			challenge1Line1CKF.text = localText.line1;
			challenge1Line2CKF.text = localText.line2;
			// dificult 1 to 5 picks mat1 to mat5. Any other value leaves the icon's material as
			// set in the scene.
			if(oldMision1.dificult == 1)
			{
				challenge1Ren.material = mat1;
			}
			if(oldMision1.dificult == 2)
			{
				challenge1Ren.material = mat2;
			}
			if(oldMision1.dificult == 3)
			{
				challenge1Ren.material = mat3;
			}
			if(oldMision1.dificult == 4)
			{
				challenge1Ren.material = mat4;
			}
			if(oldMision1.dificult == 5)
			{
				challenge1Ren.material = mat5;
			}
			object o_1 = textMissions.mText[oldMision2.num];
			localText = (localizeMissions)(((o_1 as localizeMissions)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o_1, typeof(localizeMissions)));
			Challenge2Line1.text = localText.line1;
			Challenge2Line2.text = localText.line2;
			challenge2Line1CKF.text = localText.line1;
			challenge2Line2CKF.text = localText.line2;
			if(oldMision2.dificult == 1)
			{
				challenge2Ren.material = mat1;
			}
			if(oldMision2.dificult == 2)
			{
				challenge2Ren.material = mat2;
			}
			if(oldMision2.dificult == 3)
			{
				challenge2Ren.material = mat3;
			}
			if(oldMision2.dificult == 4)
			{
				challenge2Ren.material = mat4;
			}
			if(oldMision2.dificult == 5)
			{
				challenge2Ren.material = mat5;
			}
			object o_2 = textMissions.mText[oldMision3.num];
			localText = (localizeMissions)(((o_2 as localizeMissions)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o_2, typeof(localizeMissions)));
			Challenge3Line1.text = localText.line1;
			Challenge3Line2.text = localText.line2;
			challenge3Line1CKF.text = localText.line1;
			challenge3Line2CKF.text = localText.line2;
			if(oldMision3.dificult == 1)
			{
				challenge3Ren.material = mat1;
			}
			if(oldMision3.dificult == 2)
			{
				challenge3Ren.material = mat2;
			}
			if(oldMision3.dificult == 3)
			{
				challenge3Ren.material = mat3;
			}
			if(oldMision3.dificult == 4)
			{
				challenge3Ren.material = mat4;
			}
			if(oldMision3.dificult == 5)
			{
				challenge3Ren.material = mat5;
			}
			// Completion marks start hidden. mUpdate shows a mark once its slot holds a different
			// mission.
			Challenge1Did.enabled = false;
			Challenge2Did.enabled = false;
			Challenge3Did.enabled = false;
		}
	}

	/// <summary>
	/// Unity does not call mUpdate by itself. Each call reapplies the language setup, updates the
	/// marks and distances, and starts another polling coroutine alongside any that is still
	/// running.
	/// </summary>
	public virtual void mUpdate()
	{
		if(isGlobalMode)
		{
			print(Application.systemLanguage);
			print("idioma: "+PlayerPrefs.GetString("language"));
			Shader renderShader;
			// Same language test as Start. When it holds, a font is instantiated from Resources
			// and applied to the nine TextMesh labels with the named shader and a black color.
			if(PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese || Application.systemLanguage == SystemLanguage.Russian)
			{
				isCKJ = true;
				renderShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				// These font checks run in order, and later matches overwrite earlier ones. For
				// example, a Japanese system language with the zh-Hans preference ends with
				// CustomChino.
				if(Application.systemLanguage == SystemLanguage.Japanese)
				{
					CKJFont = (Font)Instantiate((Font)Resources.Load("CustomJapo", typeof(Font)));
				}
				if(Application.systemLanguage == SystemLanguage.Chinese)
				{
					CKJFont = (Font)Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
				}
				if(PlayerPrefs.GetString("language") == "zh-Hant")
				{
					CKJFont = (Font)Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
				}
				if(PlayerPrefs.GetString("language") == "zh-Hans")
				{
					CKJFont = (Font)Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
				}
				if(Application.systemLanguage == SystemLanguage.Korean)
				{
					CKJFont = (Font)Instantiate((Font)Resources.Load("CustomKorean", typeof(Font)));
				}
				if(Application.systemLanguage == SystemLanguage.Russian)
				{
					CKJFont = (Font)Instantiate((Font)Resources.Load("CustomRuso", typeof(Font)));
				}
				challenge1Line1CKF.font = CKJFont;
				// Korean and Japanese system languages shrink each TextMesh to character size 0.8.
				// Other languages keep the scene's size.
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line1CKF.characterSize = 0.8f;
				}
				// The renderer takes the font's material so the glyphs draw from the font's
				// texture. Its shader is then replaced and _Color set to black.
				challenge1Line1CKF.transform.renderer.material = CKJFont.material;
				challenge1Line1CKF.transform.renderer.material.shader = renderShader;
				challenge1Line1CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge1Line2CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line2CKF.characterSize = 0.8f;
				}
				challenge1Line2CKF.transform.renderer.material = CKJFont.material;
				challenge1Line2CKF.transform.renderer.material.shader = renderShader;
				challenge1Line2CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge1Line3CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge1Line3CKF.characterSize = 0.8f;
				}
				challenge1Line3CKF.transform.renderer.material = CKJFont.material;
				challenge1Line3CKF.transform.renderer.material.shader = renderShader;
				challenge1Line3CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge2Line1CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line1CKF.characterSize = 0.8f;
				}
				challenge2Line1CKF.transform.renderer.material = CKJFont.material;
				challenge2Line1CKF.transform.renderer.material.shader = renderShader;
				challenge2Line1CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge2Line2CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line2CKF.characterSize = 0.8f;
				}
				challenge2Line2CKF.transform.renderer.material = CKJFont.material;
				challenge2Line2CKF.transform.renderer.material.shader = renderShader;
				challenge2Line2CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge2Line3CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge2Line3CKF.characterSize = 0.8f;
				}
				challenge2Line3CKF.transform.renderer.material = CKJFont.material;
				challenge2Line3CKF.transform.renderer.material.shader = renderShader;
				challenge2Line3CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge3Line1CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line1CKF.characterSize = 0.8f;
				}
				challenge3Line1CKF.transform.renderer.material = CKJFont.material;
				challenge3Line1CKF.transform.renderer.material.shader = renderShader;
				challenge3Line1CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge3Line2CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line2CKF.characterSize = 0.8f;
				}
				challenge3Line2CKF.transform.renderer.material = CKJFont.material;
				challenge3Line2CKF.transform.renderer.material.shader = renderShader;
				challenge3Line2CKF.transform.renderer.material.SetColor("_Color", Color.black);
				challenge3Line3CKF.font = CKJFont;
				if(Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese)
				{
					challenge3Line3CKF.characterSize = 0.8f;
				}
				challenge3Line3CKF.transform.renderer.material = CKJFont.material;
				challenge3Line3CKF.transform.renderer.material.shader = renderShader;
				challenge3Line3CKF.transform.renderer.material.SetColor("_Color", Color.black);
				Challenge1Line1.enabled = false;
				Challenge1Line2.enabled = false;
				Challenge1Line3.enabled = false;
				Challenge2Line1.enabled = false;
				Challenge2Line2.enabled = false;
				Challenge2Line3.enabled = false;
				Challenge3Line1.enabled = false;
				Challenge3Line2.enabled = false;
				Challenge3Line3.enabled = false;
			}
			else
			{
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
			// A different num in slot 1 than at Start means the mission there changed during the
			// run, so its completion mark is shown.
			if(oldMision1.num != globalScoreBRIVOLIO.activeM1.num)
			{
				Challenge1Did.enabled = true;
			}
			if(oldMision1.numCompletado >= 1)
			{
				Challenge1Line3.text = "you have "+oldMision1.numCompletado;
				challenge1Line3CKF.text = oldMision1.numCompletado.ToString();
			}
			if(oldMision2.num != globalScoreBRIVOLIO.activeM2.num)
			{
				Challenge2Did.enabled = true;
			}
			if(oldMision2.numCompletado >= 1)
			{
				Challenge2Line3.text = "you have "+oldMision2.numCompletado;
				challenge2Line3CKF.text = oldMision2.numCompletado.ToString();
			}
			if(oldMision3.num != globalScoreBRIVOLIO.activeM3.num)
			{
				Challenge3Did.enabled = true;
			}
			if(oldMision3.numCompletado >= 1)
			{
				Challenge3Line3.text = "you have "+oldMision3.numCompletado;
				challenge3Line3CKF.text = oldMision3.numCompletado.ToString();
			}
			// Formats a whole number as thousands with three decimals by padding on the left. 7
			// gives "0.007 M", 56 gives "0.056 M", 123 gives "0.123 M" and 1234 gives "1.234 M".
			// Five or more digits get no point, so 12345 gives "12345 M".
			int distanceRounded;
			string distanceStringM;
			// The cast to int drops the fraction, so a distance of 56.9 becomes 56.
			distanceRounded = (int)camRunner.distanceRunned;
			distanceStringM = Convert.ToString(distanceRounded);
			if(distanceStringM.Length == 1)
			{
				distanceStringM = "0.00"+distanceStringM;
			}
			if(distanceStringM.Length == 2)
			{
				distanceStringM = "0.0"+distanceStringM;
			}
			if(distanceStringM.Length == 3)
			{
				distanceStringM = "0."+distanceStringM;
			}
			if(distanceStringM.Length == 4)
			{
				distanceStringM = distanceStringM.Insert(1, ".");
			}
			// Appends the unit after the last character.
			distanceStringM = distanceStringM.Insert(distanceStringM.Length, " M");
			currentDistance.text = distanceStringM;
			// The best distance comes from the field matching mundoToLoad 1 to 4. For any other
			// value, distanceRounded still holds this run's distance, and that is shown as the
			// maximum.
			if(globalScoreBRIVOLIO.mundoToLoad == 1)
			{
				distanceRounded = globalScoreBRIVOLIO.maxDistance01;
			}
			if(globalScoreBRIVOLIO.mundoToLoad == 2)
			{
				distanceRounded = globalScoreBRIVOLIO.maxDistance02;
			}
			if(globalScoreBRIVOLIO.mundoToLoad == 3)
			{
				distanceRounded = globalScoreBRIVOLIO.maxDistance03;
			}
			if(globalScoreBRIVOLIO.mundoToLoad == 4)
			{
				distanceRounded = globalScoreBRIVOLIO.maxDistance04;
			}
			distanceStringM = Convert.ToString(distanceRounded);
			if(distanceStringM.Length == 1)
			{
				distanceStringM = "0.00"+distanceStringM;
			}
			if(distanceStringM.Length == 2)
			{
				distanceStringM = "0.0"+distanceStringM;
			}
			if(distanceStringM.Length == 3)
			{
				distanceStringM = "0."+distanceStringM;
			}
			if(distanceStringM.Length == 4)
			{
				distanceStringM = distanceStringM.Insert(1, ".");
			}
			distanceStringM = distanceStringM.Insert(distanceStringM.Length, " M");
			maxDistance.text = distanceStringM;
		}
		// Runs in every mode: hides the loading indicator, then picks the input loop by platform.
		loading.transform.renderer.enabled = false;
		if(isMobile)
		{
			StartCoroutine(touchUpdate());
		}
		else
		{
			StartCoroutine(mouseUpdate());
		}
	}

	/// <summary>
	/// Polls once per frame while loop is true. Escape and the run button resume play. Rays from
	/// cam2d, with a range of 100, test the run, restart, menu and store colliders in that order,
	/// and only the first hit acts.
	/// </summary>
	public virtual IEnumerator mouseUpdate()
	{
		Ray ray;
		ray = new Ray();
		RaycastHit hit;
		hit = new RaycastHit();
		var count = Input.touchCount;
		Touch touch;
		touch = new Touch();
		loop = true;
		while(loop)
		{
			// While cam2d is disabled, as after switching to the store camera, input polling is
			// suspended.
			while(!(cam2d.enabled))
			{
				yield return null;
			}
			// Escape does the same as the run button.
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				// Plays unShowPause at a very high speed, then waits one second of real time
				// before restoring time scale and volume. Real time is unaffected by
				// Time.timeScale, so the wait ends even if the scale is zero.
				var oldTime = Time.realtimeSinceStartup;
				anim["unShowPause"].speed = 1000000;
				anim.Play("unShowPause");
				var newTime = Time.realtimeSinceStartup;
				while(newTime - oldTime<1)
				{
					newTime = Time.realtimeSinceStartup;
					yield return null;
				}
				// Restores normal time and sound, then shows the pause button, the energy bar and
				// the pause collider again.
				Time.timeScale = 1;
				AudioListener.volume = 1;
				renderPause.enabled = true;
				barraEnergy.enabled = true;
				colliderPause.enabled = true;
				// Deactivates every descendant of this menu but leaves this object active, so this
				// coroutine keeps running until loop is cleared.
				IEnumerator ieratorchild__ = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(transform);
				while(ieratorchild__.MoveNext())
				{
					Transform child;
					object o_1 = ieratorchild__.Current;
					child = (Transform)(((o_1 as Transform)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o_1, typeof(Transform)));
					desactivateChild(child);
				}
				// The mouse check below still runs once in this pass before the while test ends
				// the loop.
				loop = false;
			}
			if(Input.GetMouseButtonDown(0))
			{
				ray = cam2d.ScreenPointToRay(Input.mousePosition);
				if(runCollider.Raycast(ray, out hit, 100))
				{
					var oldTime = Time.realtimeSinceStartup;
					anim["unShowPause"].speed = 1000000;
					anim.Play("unShowPause");
					var newTime = Time.realtimeSinceStartup;
					while(newTime - oldTime<1)
					{
						newTime = Time.realtimeSinceStartup;
						yield return null;
					}
					Time.timeScale = 1;
					AudioListener.volume = 1;
					renderPause.enabled = true;
					barraEnergy.enabled = true;
					colliderPause.enabled = true;
					IEnumerator ieratorchild_ = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(transform);
					while(ieratorchild_.MoveNext())
					{
						Transform child;
						object o = ieratorchild_.Current;
						child = (Transform)(((o as Transform)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o, typeof(Transform)));
						desactivateChild(child);
					}
					loop = false;
				}
				else if(reiniciarCollider.Raycast(ray, out hit, 100))
				{
					// Restart: time scale and volume go back to 1 first, and the click sound is
					// allowed to finish before the mission rollback and the scene load.
					Time.timeScale = 1;
					AudioListener.volume = 1;
					clickSound.Play();
					while(clickSound.isPlaying)
					{
						yield return null;
					}
					if(isGlobalMode)
					{
						// Each slot whose mission changed is passed to resetMision with the Start
						// mission, its slot number and its Start count. Afterwards, the counts of
						// whatever missions are now active in all three slots are set back to the
						// Start values.
						if(oldMision1.num != globalScoreBRIVOLIO.activeM1.num)
						{
							globalScoreBRIVOLIO.resetMision(oldMision1, 1, oldMision1Complete);
						}
						if(oldMision2.num != globalScoreBRIVOLIO.activeM2.num)
						{
							globalScoreBRIVOLIO.resetMision(oldMision2, 2, oldMision2Complete);
						}
						if(oldMision3.num != globalScoreBRIVOLIO.activeM3.num)
						{
							globalScoreBRIVOLIO.resetMision(oldMision3, 3, oldMision3Complete);
						}
						globalScoreBRIVOLIO.activeM1.numCompletado = oldMision1Complete;
						globalScoreBRIVOLIO.activeM2.numCompletado = oldMision2Complete;
						globalScoreBRIVOLIO.activeM3.numCompletado = oldMision3Complete;
					}
					while(clickSound.isPlaying)
					{
						yield return null;
					}
					// Loads the resetBrivolioMode scene synchronously.
					Application.LoadLevel("resetBrivolioMode");
				}
				else if(menuCollider.Raycast(ray, out hit, 100))
				{
					// Menu: same rollback as restart, but the click sound plays while the rollback
					// runs, and the world-select scene loads asynchronously.
					Time.timeScale = 1;
					AudioListener.volume = 1;
					clickSound.Play();
					if(isGlobalMode)
					{
						if(oldMision1.num != globalScoreBRIVOLIO.activeM1.num)
						{
							globalScoreBRIVOLIO.resetMision(oldMision1, 1, oldMision1Complete);
						}
						if(oldMision2.num != globalScoreBRIVOLIO.activeM2.num)
						{
							globalScoreBRIVOLIO.resetMision(oldMision2, 2, oldMision2Complete);
						}
						if(oldMision3.num != globalScoreBRIVOLIO.activeM3.num)
						{
							globalScoreBRIVOLIO.resetMision(oldMision3, 3, oldMision3Complete);
						}
						globalScoreBRIVOLIO.activeM1.numCompletado = oldMision1Complete;
						globalScoreBRIVOLIO.activeM2.numCompletado = oldMision2Complete;
						globalScoreBRIVOLIO.activeM3.numCompletado = oldMision3Complete;
					}
					while(clickSound.isPlaying)
					{
						yield return null;
					}
					Application.LoadLevelAsync("selectMundoBRIVOLIO");
				}
				else if(storeCollider.Raycast(ray, out hit, 100))
				{
					// There are three store paths. A cached store camera is enabled after two
					// frames. Then, if a storeCam-tagged object exists, it is looked up and
					// enabled. Otherwise a Main Camera prefab is instantiated from Resources and
					// switched to after twelve frames, with the loading animation shown meanwhile.
					if(isStoreAvalible && storeCam != null)
					{
						yield return null;
						yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
					}
					if(GameObject.FindWithTag("storeCam"))
					{
						yield return null;
						yield return null;
						storeCam = (Camera)GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
						yield return null;
						yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						// Clearing storeCam makes the next store click go through the tag lookup
						// again.
						storeCam = null;
					}
					else
					{
						loading.transform.renderer.enabled = true;
						// The very high speed makes the loading animation jump almost at once to
						// its end.
						loading["zapatilla_conductor"].speed = 1000000;
						loading.Play("zapatilla_conductor");
						clickSound.Play();
						UnityEngine.Object.Instantiate(Resources.Load("Main Camera"));
						// Expects the instantiated prefab to carry the storeCam tag. Without it,
						// this lookup returns nothing and GetComponent cannot be called on it.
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
						yield return null;
						yield return null;
						// Enabling storeCam and disabling cam2d hands control to the store. The
						// polling loop then waits at its cam2d test until cam2d is enabled again.
						storeCam.enabled = true;
						cam2d.enabled = false;
						storeCam = null;
						loading.transform.renderer.enabled = false;
					}
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Performs the same actions as mouseUpdate, driven by touches. Each frame every current touch
	/// is checked, and only a touch in its Began phase casts a ray from its screen position. Here
	/// the restart path plays the click sound and rolls back before waiting for the sound to
	/// finish.
	/// </summary>
	public virtual IEnumerator touchUpdate()
	{
		Ray ray;
		ray = new Ray();
		RaycastHit hit;
		hit = new RaycastHit();
		var count = Input.touchCount;
		Touch touch;
		touch = new Touch();
		loop = true;
		while(loop)
		{
			while(!(cam2d.enabled))
			{
				yield return null;
			}
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				var oldTime = Time.realtimeSinceStartup;
				anim["unShowPause"].speed = 1000000;
				anim.Play("unShowPause");
				var newTime = Time.realtimeSinceStartup;
				while(newTime - oldTime<1)
				{
					newTime = Time.realtimeSinceStartup;
					yield return null;
				}
				Time.timeScale = 1;
				AudioListener.volume = 1;
				renderPause.enabled = true;
				barraEnergy.enabled = true;
				colliderPause.enabled = true;
				IEnumerator ieratorchild__ = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(transform);
				while(ieratorchild__.MoveNext())
				{
					Transform child;
					object o_1 = ieratorchild__.Current;
					child = (Transform)(((o_1 as Transform)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o_1, typeof(Transform)));
					desactivateChild(child);
				}
				loop = false;
			}
			// Input.touchCount is read again on each pass, since a yield inside a branch can let
			// the number of touches change.
			int i = 0;
			while(i < Input.touchCount)
			{
				touch = Input.GetTouch(i);
				// A touch counts only on the frame it begins; held or moving touches are ignored.
				if(touch.phase == TouchPhase.Began)
				{
					ray = cam2d.ScreenPointToRay(touch.position);
					if(runCollider.Raycast(ray, out hit, 100))
					{
						// As in mouseUpdate, waits one real second after the animation before
						// resuming.
						var oldTime_ = Time.realtimeSinceStartup;
						anim["unShowPause"].speed = 1000000;
						anim.Play("unShowPause");
						var newTime = Time.realtimeSinceStartup;
						while(newTime - oldTime_<1)
						{
							newTime = Time.realtimeSinceStartup;
							yield return null;
						}
						Time.timeScale = 1;
						AudioListener.volume = 1;
						renderPause.enabled = true;
						barraEnergy.enabled = true;
						colliderPause.enabled = true;
						IEnumerator ieratorchild_ = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(transform);
						while(ieratorchild_.MoveNext())
						{
							Transform child;
							object o = ieratorchild_.Current;
							child = (Transform)(((o as Transform)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o, typeof(Transform)));
							desactivateChild(child);
						}
						loop = false;
					}
					else if(reiniciarCollider.Raycast(ray, out hit, 100))
					{
						Time.timeScale = 1;
						AudioListener.volume = 1;
						clickSound.Play();
						// Same rollback as the mouse restart path: changed slots are reset, then
						// every active count returns to its Start value.
						if(isGlobalMode)
						{
							if(oldMision1.num != globalScoreBRIVOLIO.activeM1.num)
							{
								globalScoreBRIVOLIO.resetMision(oldMision1, 1, oldMision1Complete);
							}
							if(oldMision2.num != globalScoreBRIVOLIO.activeM2.num)
							{
								globalScoreBRIVOLIO.resetMision(oldMision2, 2, oldMision2Complete);
							}
							if(oldMision3.num != globalScoreBRIVOLIO.activeM3.num)
							{
								globalScoreBRIVOLIO.resetMision(oldMision3, 3, oldMision3Complete);
							}
							globalScoreBRIVOLIO.activeM1.numCompletado = oldMision1Complete;
							globalScoreBRIVOLIO.activeM2.numCompletado = oldMision2Complete;
							globalScoreBRIVOLIO.activeM3.numCompletado = oldMision3Complete;
						}
						while(clickSound.isPlaying)
						{
							yield return null;
						}
						Application.LoadLevel("resetBrivolioMode");
					}
					else if(menuCollider.Raycast(ray, out hit, 100))
					{
						Time.timeScale = 1;
						AudioListener.volume = 1;
						clickSound.Play();
						if(isGlobalMode)
						{
							if(oldMision1.num != globalScoreBRIVOLIO.activeM1.num)
							{
								globalScoreBRIVOLIO.resetMision(oldMision1, 1, oldMision1Complete);
							}
							if(oldMision2.num != globalScoreBRIVOLIO.activeM2.num)
							{
								globalScoreBRIVOLIO.resetMision(oldMision2, 2, oldMision2Complete);
							}
							if(oldMision3.num != globalScoreBRIVOLIO.activeM3.num)
							{
								globalScoreBRIVOLIO.resetMision(oldMision3, 3, oldMision3Complete);
							}
							globalScoreBRIVOLIO.activeM1.numCompletado = oldMision1Complete;
							globalScoreBRIVOLIO.activeM2.numCompletado = oldMision2Complete;
							globalScoreBRIVOLIO.activeM3.numCompletado = oldMision3Complete;
						}
						while(clickSound.isPlaying)
						{
							yield return null;
						}
						// Loads the world-select scene asynchronously after the click sound ends.
						Application.LoadLevelAsync("selectMundoBRIVOLIO");
					}
					else if(storeCollider.Raycast(ray, out hit, 100))
					{
						if(isStoreAvalible && storeCam != null)
						{
							yield return null;
							yield return null;
							storeCam.enabled = true;
							cam2d.enabled = false;
							clickSound.Play();
						}
						if(GameObject.FindWithTag("storeCam"))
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
						}
						else
						{
							loading.transform.renderer.enabled = true;
							loading["zapatilla_conductor"].speed = 1000000;
							loading.Play("zapatilla_conductor");
							clickSound.Play();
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
							yield return null;
							yield return null;
							storeCam.enabled = true;
							cam2d.enabled = false;
							storeCam = null;
							loading.transform.renderer.enabled = false;
						}
					}
				}
				i = i + 1;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Depth first: each child's subtree is deactivated before its parent, and the parent passed in
	/// is deactivated last. Deactivating does not change the hierarchy, so the enumeration over the
	/// parent's children stays valid.
	/// </summary>
	public virtual void desactivateChild(Transform parent)
	{
		Transform child;
		IEnumerator ieratorparent = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(parent);
		while(ieratorparent.MoveNext())
		{
			object o_1 = ieratorparent.Current;
			child = (Transform)(((o_1 as Transform)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o_1, typeof(Transform)));
			desactivateChild(child);
		}
		parent.gameObject.active = false;
	}

	/// <summary>
	/// Closes the menu from outside the polling coroutine. It returns at once when loop is false,
	/// so a second call, or a call after the menu closed itself, does nothing.
	/// </summary>
	public virtual void desActivatePause()
	{
		if(!(loop))
		{
			return ;
		}
		Time.timeScale = 1;
		AudioListener.volume = 1;
		renderPause.enabled = true;
		barraEnergy.enabled = true;
		colliderPause.enabled = true;
		// The TextMesh renderers drop the font's material before the instantiated font is
		// destroyed. Resources.UnloadUnusedAssets then unloads assets that are no longer
		// referenced.
		if(isCKJ)
		{
			challenge1Line1CKF.transform.renderer.material = null;
			challenge1Line2CKF.transform.renderer.material = null;
			challenge1Line3CKF.transform.renderer.material = null;
			challenge2Line1CKF.transform.renderer.material = null;
			challenge2Line2CKF.transform.renderer.material = null;
			challenge2Line3CKF.transform.renderer.material = null;
			challenge3Line1CKF.transform.renderer.material = null;
			challenge3Line2CKF.transform.renderer.material = null;
			challenge3Line3CKF.transform.renderer.material = null;
			Destroy(CKJFont);
			Resources.UnloadUnusedAssets();
		}
		// Hides the menu's descendants as the resume paths do, leaving this object active.
		Transform child;
		IEnumerator ieratorchild__ = Boo.Lang.Runtime.RuntimeServices.GetEnumerator(transform);
		while(ieratorchild__.MoveNext())
		{
			object o_1 = ieratorchild__.Current;
			child = (Transform)(((o_1 as Transform)) ?? Boo.Lang.Runtime.RuntimeServices.Coerce(o_1, typeof(Transform)));
			desactivateChild(child);
		}
		// The polling coroutine leaves its loop at its next while test.
		loop = false;
	}
}
