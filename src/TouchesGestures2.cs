/*
 * Turns a single tracked finger into jump, slide and boost signals from its horizontal movement
 * per frame, with a fixed 40-pixel threshold. Only the finger that began while nothing was tracked
 * is followed, and ResetScreen drops it on release or when no touches remain. Jump and slide
 * latches are cleared by their Get*_ readers or after four end-of-frame waits; slideDownState and
 * boostState stay set until reset.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchesGestures2 : MonoBehaviour {
	
	private int screenFingerId = -1;
	
	private Touch mTouch;
	private Vector2 mLastTouch;
	
	// mueve el ratoncillo de Bubu izquierda-derecha
	public Vector2 rel;
	public Vector2 abs;
	
	// true = bubu en estado scape
	public bool slideDownState = false;
	// accion que activa el scape
	private bool slideDownPressed = false;
	
	// primera ves que el se pulsa (para el correcto funcionamiento del SLIDE - SALTO)
	private bool firstDown = false;
	
	// true = bubu en estado salto
	private bool saltoStatePressed = false;
	
	// contrarrestra el salto que se activa cuando activamos el slide.
	private bool dontSalto = false;
	
	// turbo limitado que se activa 
	public bool boostState = false;
	private float turboTime = 0;
	
	public virtual void Start () {
		
		mLastTouch.x = 0;
		mLastTouch.y = 0;
		
		rel.x = 0;
		rel.y = 0;
		
		abs.x = 0;
		abs.y = 0;
		slideDownState = false;
		slideDownPressed = false;
		saltoStatePressed = false;
		boostState = false;
		dontSalto = false;
		firstDown = false;
		turboTime = 0;
		
	}
	
	public virtual bool GetSaltoPressed_(){
		bool isPressed = saltoStatePressed;
		saltoStatePressed = false;
		return isPressed;
	}
	
	/// <summary>
	/// Returns the slide latch and clears it, so one read consumes it.
	/// </summary>
	public virtual bool GetSlideDownPressed_(){
		bool isPressed = slideDownPressed;
		slideDownPressed = false;
		return isPressed;
		
	}
	
	public virtual bool GetSlideDownPressedState_(){
		return slideDownState;
		
	}
	public virtual void Update () {
		
		int count = Input.touchCount;
		
		// With no touches every frame resets tracking, boost and the slide state.
		if (count == 0) {
			ResetScreen ();
		} else {
			for (int i = 0; i < count; ++i) {
				Touch theTouch = Input.GetTouch(i);
				
				
				// Update screen:
				if (theTouch.phase == TouchPhase.Began && screenFingerId == -1) 
				{
					screenFingerId = theTouch.fingerId;
					mTouch = theTouch;
						
					rel.x = 0;
					rel.y = 0;
					
					abs.x = theTouch.position.x;
					abs.y = theTouch.position.y;
					
					mLastTouch.x = theTouch.position.x;
					mLastTouch.y = theTouch.position.y;
					
					dontSalto = false;
					firstDown = true;
					break;
				} else if(screenFingerId == theTouch.fingerId) {
					
					abs.x = theTouch.position.x;
					abs.y = theTouch.position.y;
					
					rel.x = theTouch.position.x - mLastTouch.x;
					rel.y = theTouch.position.y - mLastTouch.y;

					
					// A left move of more than 40 pixels in one frame slides once per gesture:
					// firstDown is cleared and dontSalto blocks the jump test until the touch
					// holds still for 0.2 s or a new touch begins.
					if(rel.x < -40 && firstDown)
					{
						
						boostState = false;
						
						firstDown=false; 
						dontSalto = true;
						
						saltoStatePressed = false;
						slideDownState = true;
						slideDownPressed = true;
						StartCoroutine(waitEndFrameSLIDE());
					}
						
					// Jump is gated by dontSalto, not firstDown, so while no slide has occurred
					// every frame moving right by more than 40 pixels sets the latch again.
					if(rel.x > 40 && dontSalto == false)
					{
							
						boostState = false;
						saltoStatePressed = true;
						StartCoroutine(waitEndFrameSALTO());
					}
					
					// turboTime accumulates only in frames with no horizontal movement and resets
					// only in ResetScreen.
					if(rel.x == 0){
						if(turboTime < 0.2f)
							turboTime += Time.deltaTime;
						if(turboTime >= 0.2f)
						{	
							boostState = true;
							dontSalto = false;
							firstDown = true;
						}
					}
					
					mLastTouch.x = theTouch.position.x;
					mLastTouch.y = theTouch.position.y;
					
					
					if (theTouch.phase == TouchPhase.Ended || theTouch.phase == TouchPhase.Canceled)
						ResetScreen();
				}
			}
		}

	}
	
	public void ResetScreen() {
		screenFingerId = -1;
		rel.x = 0;
		rel.y = 0;
		abs.x = 0;
		abs.y = 0;
		
		mLastTouch.x = 0;
		mLastTouch.y = 0;
		
		slideDownState = false;
		boostState = false;
		turboTime = 0;
	}
	
	public virtual IEnumerator waitEndFrameSALTO(){
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		saltoStatePressed = false;
	}
	
	public virtual IEnumerator waitEndFrameSLIDE(){
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		slideDownPressed = false;
	}
	
	public virtual void Main() {}
}
