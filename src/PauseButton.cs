/*
 * Runs a pause menu built from GUITextures: a pause button on this object, plus resume, restart
 * and scene-select buttons and an optional backdrop tagged PauseFondo. Start hides the menu and
 * starts one endless input coroutine, touch on Android and iPhone and mouse elsewhere. Both loops
 * arm a button flag when a press begins over it, fire that button only if the release lands on it
 * too, then clear every flag. ActivePause and DesActivePause switch Time.timeScale, global audio
 * pause and menu visibility together, while restart and scene select hand control to a StageScore
 * found by tag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PauseButton : MonoBehaviour
{
    public GUITexture restart;
    public GUITexture resume;
    public GUITexture selectScene;
    private Transform fondo;
    private GUITexture pauseButton;
    private bool pauseTouch;
    private bool resumeTouch;
    private bool restartTouch;
    private bool selectTouch;
    /// <summary>
    /// Set once in Start when an object tagged ScoreManager exists; it is the only condition for
    /// showing the scene-select button on pause.
    /// </summary>
    private bool scoreGlobalAvalible;
    /// <summary>
    /// ActivePause sets it, and DesActivePause, RestartScene and SelectScene clear it; the input
    /// loops read it to choose which buttons a press may arm.
    /// </summary>
    public bool isPaused;
    private AudioSource clickSound;
    private AudioSource backSound;
    private AudioListener listener;

    // Use this for initialization
    public virtual void Start ()
    {
        // Start expects objects tagged clickSound and backSound and a main camera to exist; these
        // sound sources are reused by the button actions.
        clickSound = (AudioSource)GameObject.FindWithTag("clickSound").GetComponent(typeof(AudioSource));
        backSound = (AudioSource)GameObject.FindWithTag("backSound").GetComponent(typeof(AudioSource));
        listener = (AudioListener)Camera.mainCamera.GetComponent(typeof(AudioListener));
        if (GameObject.FindWithTag("ScoreManager"))
        {
            scoreGlobalAvalible = true;
        }
        pauseButton = (GUITexture)transform.GetComponent(typeof(GUITexture));
        if (GameObject.FindWithTag("PauseFondo"))
        {
            fondo = GameObject.FindWithTag("PauseFondo").transform;
        }
        // The menu starts hidden and only ActivePause shows it again; the backdrop is optional, so
        // it is toggled only when its tag was found.
        restart.transform.gameObject.active = false;
        resume.transform.gameObject.active = false;
        selectScene.transform.gameObject.active = false;
	    if (fondo) fondo.gameObject.SetActiveRecursively(false);
        // Android and iPhone players poll touches; every other platform, the editor included,
        // polls the left mouse button, and only one of the two loops is started.
        bool mobile = false;
        if (Application.platform == RuntimePlatform.Android)
        {
            mobile = true;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            mobile = true;
        }
        if (mobile)
        {
            StartCoroutine(_UpdateTouch());
        }
        else
        {
            StartCoroutine(mouseUpdate());
        }
    }

    public virtual IEnumerator mouseUpdate()
    {
        while (true)
        {
            if (Input.GetMouseButtonDown(0))
            {
                // Arming depends on the state: unpaused, only the pause button can arm; paused,
                // only the three menu buttons can, each flag set or cleared by its own hit test.
                if (!isPaused)
                {
                    if (pauseButton.HitTest(Input.mousePosition))
                    {
                        pauseTouch = true;
                    }
                    else
                    {
                        pauseTouch = false;
                    }      
                }
                else
                {
                    if (resume.HitTest(Input.mousePosition))
                    {
                        resumeTouch = true;
                    }
                    else
                    {
                        resumeTouch = false;
                    }
                    if (restart.HitTest(Input.mousePosition))
                    {
                        restartTouch = true;
                    }
                    else
                    {
                        restartTouch = false;
                    }
                    if (selectScene.HitTest(Input.mousePosition))
                    {
                        selectTouch = true;
                    }
                    else
                    {
                        selectTouch = false;
                    }
                }
            }
            // A release fires a button only if that same button was armed by the press, so
            // pressing resume and releasing over restart does nothing.
            if (Input.GetMouseButtonUp(0))
            {
                if (pauseButton.HitTest(Input.mousePosition))
                {
                    if (pauseTouch)
                    {
                        clickSound.pitch = 1;
			            clickSound.Play();
                        ActivePause();
                        pauseTouch = false;
                    }
                }
                if (resume.HitTest(Input.mousePosition))
                {
                    if (resumeTouch)
                    {
                        StartCoroutine(DesActiveBack());
                        DesActivePause();
                        resumeTouch = false;
                    }
                }
                if (restart.HitTest(Input.mousePosition))
                {
                    if (restartTouch)
                    {
				        StartCoroutine(DesActiveClick());
                        RestartScene();
                        restartTouch = false;
                    }
                }
                if (selectScene.HitTest(Input.mousePosition))
                {
                    if (selectTouch)
                    {
					    StartCoroutine(DesActiveBack());
                        SelectScene();
                        selectTouch = false;
                    }
                }
                // Every release clears all flags whether or not anything fired, so a press dragged
                // off its button is cancelled.
                pauseTouch = false;
                resumeTouch = false;
                restartTouch = false;
                selectTouch = false;
            }
            // Yielding null resumes on the next frame even while Time.timeScale is 0, so input
            // keeps being read during pause.
            yield return null;
        }
    }

    /// <summary>
    /// Touch version of mouseUpdate with the same arm-then-fire rule, applied to each touch in
    /// index order; the flags are shared by all touches, so a second finger's Began or Ended in the
    /// same frame can overwrite or clear what the first one armed.
    /// </summary>
    public virtual IEnumerator _UpdateTouch()
    {
        while (true)
        {
            for (int i = 0; i < Input.touchCount; ++i)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began)
                {
                    if (!isPaused)
                    {
                        if (pauseButton.HitTest(touch.position))
                        {
                            pauseTouch = true;
                        }
                        else
                        {
                            pauseTouch = false;
                        }
                    }
                    else
                    {
                        if (resume.HitTest(touch.position))
                        {
                            resumeTouch = true;
                        }
                        else
                        {
                            resumeTouch = false;
                        }
                        if (restart.HitTest(touch.position))
                        {
                            restartTouch = true;
                        }
                        else
                        {
                            restartTouch = false;
                        }
                        if (selectScene.HitTest(touch.position))
                        {
                            selectTouch = true;
                        }
                        else
                        {
                            selectTouch = false;
                        }
                    }
                }
                if (touch.phase == TouchPhase.Ended)
                {
                    if (pauseButton.HitTest(touch.position))
                    {
                        if (pauseTouch)
                        {
                            clickSound.pitch = 1;
			                clickSound.Play();
                            ActivePause();
                            pauseTouch = false;
                        }
                    }
                    if (resume.HitTest(touch.position))
                    {
                        if (resumeTouch)
                        {
					        StartCoroutine(DesActiveBack());
                            DesActivePause();
                            resumeTouch = false;
                        }
                    }
                    if (restart.HitTest(touch.position))
                    {
                        if (restartTouch)
                        {
					        StartCoroutine(DesActiveClick());
                            RestartScene();
                            restartTouch = false;
                        }
                    }
                    if (selectScene.HitTest(touch.position))
                    {
                        if (selectTouch)
                        {
					        StartCoroutine(DesActiveBack());
                            SelectScene();
                            selectTouch = false;
                        }
                    }
                    pauseTouch = false;
                    resumeTouch = false;
                    restartTouch = false;
                    selectTouch = false;
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Pauses only when time runs at exactly normal speed: if Time.timeScale is 0 or any other
    /// value, the call returns without changing anything.
    /// </summary>
    public virtual void ActivePause()
    {
        if (Time.timeScale != 1)
        {
            return;
        }
        isPaused = true;
		AudioListener.pause = true;
        Time.timeScale = 0;
        restart.transform.gameObject.active = true;
        resume.transform.gameObject.active = true;
        // Restart and resume always show; scene select shows only when a ScoreManager was found in
        // Start.
        if (scoreGlobalAvalible)
        {
            selectScene.transform.gameObject.active = true;
        }
	    if (fondo) fondo.gameObject.SetActiveRecursively(true);
    }

    /// <summary>
    /// Unconditional reverse of ActivePause: clears the flag, resumes audio, sets time scale back
    /// to 1 and hides every menu item, scene select included.
    /// </summary>
    public virtual void DesActivePause()
    {
        isPaused = false;
		AudioListener.pause = false;
        Time.timeScale = 1;
        restart.transform.gameObject.active = false;
        resume.transform.gameObject.active = false;
        selectScene.transform.gameObject.active = false;
	    if (fondo) fondo.gameObject.SetActiveRecursively(false);
    }

	/// <summary>
	/// Resumes global audio, waits two frames, which advance even at time scale 0, then plays the
	/// back sound.
	/// </summary>
	public virtual IEnumerator DesActiveBack()
	{
		AudioListener.pause = false;
        yield return null;
        yield return null;
		backSound.Play();
	}
	/// <summary>
	/// Same sequence for the click sound, resetting its pitch to 1 before playing.
	/// </summary>
	public virtual IEnumerator DesActiveClick()
	{
		AudioListener.pause = false;
        yield return null;
        yield return null;
		clickSound.pitch = 1;
		clickSound.Play();
	}

    /// <summary>
    /// Clears isPaused, then, if an object tagged ScoreLocal exists, restores normal time and asks
    /// its StageScore to reset the scene; without that object only isPaused changes and time scale
    /// and menu stay as they were.
    /// </summary>
    public virtual void RestartScene()
    {
        isPaused = false;
        GameObject score = GameObject.FindWithTag("ScoreLocal");
        StageScore scoreController = null;
        if (score)
        {
            scoreController = (StageScore)score.transform.GetComponent(typeof(StageScore));
            Time.timeScale = 1;
            scoreController.ResetSceneClear();
        }
    }

    /// <summary>
    /// Same lookup as RestartScene, but asks StageScore to load the scene-select screen instead.
    /// </summary>
    public virtual void SelectScene()
    {
        isPaused = false;
        GameObject score = GameObject.FindWithTag("ScoreLocal");
        StageScore scoreController = null;
        if (score)
        {
            scoreController = (StageScore)score.transform.GetComponent(typeof(StageScore));
            Time.timeScale = 1;
            scoreController.LoadSelectScene();
        }
    }
}
