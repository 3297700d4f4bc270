/*
 * Runs a single-use boost button on the GUI camera. When a global score object exists, Start shows
 * the stored count for boost 1 or 2 as two digits and hides the button if the count is zero.
 * Otherwise it claims the first free slot of three. Boost 1 checks one frame in and boost 2 checks
 * two frames in, so the two buttons never check in the same frame. Update routes input to touch or
 * mouse. A press and release both on pauseCollider fires the fox's boost, uses up one stored boost
 * and deactivates otherTurbo. desactivateTurbo ends the boost once the camera has covered
 * distanceToRun, and selfDestruction hides an unused button after 5 seconds.
 */
using UnityEngine;
using System.Collections;

public class boost01SingleUse : MonoBehaviour {
	
	public AudioSource clickSound;
	
	
	public Collider pauseCollider;
	
	private bool isMobile;
	
	private Camera cam2d;
	private bool pauseColliderButton;
	
	private FoxfRunnerBrivolio foxRunner;
	
	/// <summary>
	/// When true, Update ignores all input. It is set on a zero count, after a use and after the
	/// 5-second timeout.
	/// </summary>
	private bool dontUpdate = false;
	
	public float distanceToRun;
	private CameraRunnerBrivolio camRunner;
	
	public Renderer mRender;
	public Renderer renderText;
	public TextMesh mText;
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;
	public int numBoost;
	
	public GameObject slot01;
	public GameObject slot02;
	public GameObject slot03;
	
	public GameObject otherTurbo;
	
	// Use this for initialization
	public virtual IEnumerator Start () {
		
		int count = 0;
		
		clickSound = (AudioSource)GameObject.FindGameObjectWithTag("clickSound").GetComponent(typeof(AudioSource));
		isGlobalMode = false;
		GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (globalBRIVOLIO) {
			
			isGlobalMode = true;
			
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO));
			
			if (numBoost == 1) count = globalScoreBRIVOLIO.numBoost01PU;
			else if (numBoost == 2) count = globalScoreBRIVOLIO.numBoost02PU;
			
			string mText2 = count.ToString();
			// Pads to two characters: 7 becomes "07", and 12 stays "12".
			if (mText2.Length == 1) mText2 = "0" + mText2;
			
			mText.text = mText2;
			
			if (count == 0) {
				renderText.enabled = false;
				mRender.enabled = false;
				
				dontUpdate = true;
			}
			else {
				
				// Boost 1 marks its slot busy before yielding again. Boost 2 only checks a frame
				// later, so it sees that slot as taken and moves to the next one.
				if (numBoost == 1) { 
					yield return null;
					
					if (!((slot)slot01.GetComponent(typeof(slot))).busy) {
						((slot)slot01.GetComponent(typeof(slot))).busy = true;
						yield return null;
						transform.position = slot01.transform.position;
						
					}
					else if (!((slot)slot02.GetComponent(typeof(slot))).busy) {
						((slot)slot02.GetComponent(typeof(slot))).busy = true;
						yield return null;
						transform.position = slot02.transform.position;
					}
					else if (!((slot)slot03.GetComponent(typeof(slot))).busy) {
						((slot)slot03.GetComponent(typeof(slot))).busy = true;
						yield return null;
						transform.position = slot03.transform.position;
					}
				}
				if (numBoost == 2) {
					yield return null;
					yield return null;
					
					if (!((slot)slot01.GetComponent(typeof(slot))).busy) {
						transform.position = slot01.transform.position;
						((slot)slot01.GetComponent(typeof(slot))).busy = true;
					}
					else if (!((slot)slot02.GetComponent(typeof(slot))).busy) {
						transform.position = slot02.transform.position;
						((slot)slot02.GetComponent(typeof(slot))).busy = true;
					}
					else if (!((slot)slot03.GetComponent(typeof(slot))).busy) {
						transform.position = slot03.transform.position;
						((slot)slot03.GetComponent(typeof(slot))).busy = true;
					}
					
				}
			}
			
		}
		
		
		camRunner = (CameraRunnerBrivolio)GameObject.FindGameObjectWithTag("RailCam").transform.GetComponent(typeof(CameraRunnerBrivolio));
		
		foxRunner = (FoxfRunnerBrivolio)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio));
		cam2d = (Camera)GameObject.FindWithTag("GUICam").GetComponent(typeof(Camera));
		isMobile = false;
		if (Application.platform == RuntimePlatform.IPhonePlayer) isMobile = true;
		if (Application.platform == RuntimePlatform.Android) isMobile = true;

		
		// The 5-second timeout starts only after slot placement has finished.
		StartCoroutine_Auto(selfDestruction());
	}
	
	public virtual IEnumerator selfDestruction() {
		
		yield return new WaitForSeconds(5);
		
		dontUpdate = true;
		
		renderText.enabled = false;
		mRender.enabled = false;
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		if (dontUpdate) return;
		
		if (isMobile) {
			touchUpdate();
		} else {
			mouseUpdate();
		}
		
	}
	
	public virtual void touchUpdate() {
		// touch update
		Ray pauseRay = new Ray();
		RaycastHit pauseRaZ = new RaycastHit();
		
		int touchLength = Input.touchCount;
		Touch touchPoints;
		
		for (int i=0; i < Input.touchCount; i++) {

			touchPoints = Input.GetTouch(i);
			
			
			// pauseColliderButton remembers whether the press began on the collider. Each new
			// touch that begins overwrites it.
			if (touchPoints.phase == TouchPhase.Began) {
				pauseRay = cam2d.ScreenPointToRay(touchPoints.position);
				if (pauseCollider.Raycast(pauseRay, out pauseRaZ, 100)) {
					pauseColliderButton = true;
				}
				else pauseColliderButton = false;
			}
			if (touchPoints.phase == TouchPhase.Ended) {
				pauseRay = cam2d.ScreenPointToRay(touchPoints.position);
				// A tap counts only if it ends on the collider, began there, and the fox is not
				// already boosting. This stops boosts from stacking.
				if (pauseCollider.Raycast(pauseRay, out pauseRaZ, 100) && pauseColliderButton && !foxRunner.boostStateBRIVOLIO) {
					pauseColliderButton = false;
					clickSound.Play();
					
					foxRunner.setUpBoost();
					StartCoroutine(desactivateTurbo());
					
					renderText.enabled = false;
					mRender.enabled = false;
					dontUpdate = true;
					
					// Stored counts only go down in global mode, where usedRocket is also set.
					if (isGlobalMode) {
						if (numBoost == 1) globalScoreBRIVOLIO.numBoost01PU -= 1;
						if (numBoost == 2) globalScoreBRIVOLIO.numBoost02PU -= 1;
						globalScoreBRIVOLIO.usedRocket = true;
					}
					
					// Deactivating otherTurbo and its children leaves only one boost usable per
					// run.
					otherTurbo.SetActiveRecursively(false);
				}
			}
		}
		
	}
	
	/// <summary>
	/// Does the same as touchUpdate, using mouse button 0 for press and release.
	/// </summary>
	public virtual void mouseUpdate() {
		Ray pauseRay = new Ray();
		RaycastHit pauseRaZ = new RaycastHit();
		
		int touchLength = Input.touchCount;
		
		
		if (Input.GetMouseButtonDown(0)) {
			
			pauseRay = cam2d.ScreenPointToRay(Input.mousePosition);
			if (pauseCollider.Raycast(pauseRay, out pauseRaZ, 100)) {
					pauseColliderButton = true;
			}
			else pauseColliderButton = false;
			
		}
		if (Input.GetMouseButtonUp(0)) {
			pauseRay = cam2d.ScreenPointToRay(Input.mousePosition);
			if (pauseCollider.Raycast(pauseRay, out pauseRaZ, 100) && pauseColliderButton && !foxRunner.boostStateBRIVOLIO) {
				pauseColliderButton = false;
				clickSound.Play();
				
				foxRunner.setUpBoost();
				StartCoroutine(desactivateTurbo());
				
				renderText.enabled = false;
				mRender.enabled = false;
				dontUpdate = true;
				
				if (isGlobalMode) {
					if (numBoost == 1) globalScoreBRIVOLIO.numBoost01PU -= 1;
					if (numBoost == 2) globalScoreBRIVOLIO.numBoost02PU -= 1;
					globalScoreBRIVOLIO.usedRocket = true;
				}
				
				otherTurbo.SetActiveRecursively(false);
			}			
		}
		
	}
	
	
	/// <summary>
	/// Measures distance from where the boost started. For example, starting at 120 with
	/// distanceToRun 50, it ends once distanceRunned reaches 170. setDownBoost is started on the
	/// fox, so that coroutine runs on the fox's object.
	/// </summary>
	public IEnumerator desactivateTurbo() {
		
		float actualDistance = camRunner.distanceRunned;
		
		while (camRunner.distanceRunned - actualDistance < distanceToRun) yield return null;
		
		foxRunner.StartCoroutine_Auto(foxRunner.setDownBoost());
	}
	
}
