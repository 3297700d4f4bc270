/*
 * Opens a pause menu from a tap on the pause button, a mouse click on it, or the Escape key. Start
 * finds the GUI camera, the score script and the click sound by tag, then hides everything under
 * the menu. Each frame, Update reads touches on Android and iPhone and the mouse elsewhere, then
 * checks Escape. All three paths run the same steps: play the sound, show the menu, lower the
 * volume, flag the score as paused, nearly stop time, play the show animation, hide the button and
 * call the menu's mUpdate.
 */
using UnityEngine;

[System.Serializable]
public class pauseBrivolio : MonoBehaviour
{
	public GameObject pauseMenu;
	private Animation pauseAnim;
	public AudioSource clickSound;
	public Collider pauseCollider;
	/// <summary>
	/// Set when a press starts on the pause collider. A release pauses the game only while this is
	/// still set, so a press that starts elsewhere and ends on the button does nothing.
	/// </summary>
	private bool pauseColliderButton = false;
	private bool isMobile;
	private pauseMenuBRIVOLIO scriptPause;
	private ScoreLocalBrivolio scoreLU;
	private Camera cam2d;

	public Renderer barraEnergy;

	public virtual void Start()
	{
		cam2d = (Camera)GameObject.FindWithTag("GUICam").GetComponent(typeof(Camera));
		scoreLU = (ScoreLocalBrivolio)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ScoreLocalBrivolio));
		clickSound = (AudioSource)GameObject.FindGameObjectWithTag("clickSound").GetComponent(typeof(AudioSource));
		
		// Only the menu's children are passed in, so the pauseMenu object itself stays active and
		// its components can still be fetched below.
		foreach(Transform child in pauseMenu.transform)
		{
			desactivateChild(child);
		}
		
		pauseAnim = pauseMenu.GetComponent(typeof(Animation)) as Animation;
		scriptPause = (pauseMenuBRIVOLIO)pauseMenu.GetComponent(typeof(pauseMenuBRIVOLIO));
		// Android and iPhone read touches, and every other platform reads the mouse.
		isMobile=false;
		if ( Application.platform == RuntimePlatform.Android )
			isMobile=true;
		if ( Application.platform == RuntimePlatform.IPhonePlayer )
			isMobile=true;		
	}



	// Update is called once per frame
	public virtual void Update()
	{
		if ( isMobile )
			touchUpdate();
		else
			mouseUpdate();
		
		// The timeScale test stops Escape from reopening the menu while time is already slowed.
		if( Time.timeScale == 1 && Input.GetKeyUp(KeyCode.Escape) )
			{	    	
		    	pauseColliderButton = false;

				clickSound.Play();
				pauseMenu.SetActiveRecursively(true);
				AudioListener.volume=0.1f;
				scoreLU.inPause=true;
				// Time is slowed rather than set to zero. The animation speed is the inverse,
				// 1/0.000001 = 1,000,000, and 0.000001 × 1,000,000 = 1, so the show animation
				// still plays at its normal rate.
				Time.timeScale = 0.000001f;
				pauseAnim["pauseShow"].speed=1/Time.timeScale;
				pauseAnim.Play("pauseShow");
				// Hides this object's own renderer and disables the collider, so the button cannot
				// be pressed again while the menu is open.
				renderer.enabled=false;
				pauseCollider.enabled=false;
				scriptPause.mUpdate();
			}
	}

	public virtual void touchUpdate()
	{ 
		Ray ray;
		RaycastHit hit;
		Touch touch;
		
		for(int i=0; i<Input.touchCount; i++)
		{
			touch=Input.GetTouch(i);
			
			// Each touch that begins records whether it started on the button. With several
			// touches, the last one handled in this loop decides the flag.
			if(touch.phase == TouchPhase.Began)
			{
				ray = cam2d.ScreenPointToRay (touch.position);

				if(pauseCollider.Raycast(ray, out hit, 100.0f))
					pauseColliderButton = true;
				else
			    	pauseColliderButton = false;
			}

			if(touch.phase == TouchPhase.Ended)
			{
				ray = cam2d.ScreenPointToRay (touch.position);

			    if(pauseCollider.Raycast(ray, out hit, 100.0f) && pauseColliderButton==true)
				{
					pauseColliderButton = false;

					clickSound.Play();
					pauseMenu.SetActiveRecursively(true);
					AudioListener.volume=0.1f;
					scoreLU.inPause=true;
					Time.timeScale = 0.000001f;
					pauseAnim["pauseShow"].speed=1/Time.timeScale;
					pauseAnim.Play("pauseShow");
					renderer.enabled=false;
					pauseCollider.enabled=false;
					scriptPause.mUpdate();
				}		
			}
		}
	}
	
	/// <summary>
	/// Same press-then-release test as touchUpdate, using the left mouse button and the current
	/// mouse position.
	/// </summary>
	public virtual void mouseUpdate()
    {
		Ray ray;
		RaycastHit hit;

		if ( Input.GetMouseButtonDown(0) )
		{
			ray = cam2d.ScreenPointToRay (Input.mousePosition);
			
			if(pauseCollider.Raycast(ray, out hit, 100.0f))
				pauseColliderButton = true;
			else
				pauseColliderButton = false;
		}

		if ( Input.GetMouseButtonUp(0) )
		{
			ray = cam2d.ScreenPointToRay (Input.mousePosition);
		    if(pauseCollider.Raycast(ray, out hit, 100.0f) && pauseColliderButton==true)
			{
				pauseColliderButton = false;

				clickSound.Play();
				pauseMenu.SetActiveRecursively(true);
				AudioListener.volume=0.1f;
				scoreLU.inPause=true;
				Time.timeScale = 0.000001f;
				pauseAnim["pauseShow"].speed=1/Time.timeScale;
				pauseAnim.Play("pauseShow");
				renderer.enabled=false;
				pauseCollider.enabled=false;
				scriptPause.mUpdate();
			}
		}
	}
	
	// deactivate the Menu until it's time to show Menu for home and ingame buttons.

	public virtual void desactivateChild(Transform parent)
	{
		// Children are deactivated before their parent, depth first, so every descendant ends up
		// inactive and not only the top object.
		foreach(Transform child in parent)
		{
			desactivateChild(child);
		}	
		parent.gameObject.active = false;
	}
}
