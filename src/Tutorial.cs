/*
 * Shows three hint planes one after another on a timed schedule, only when the stage starts with
 * no checkpoint score. Start, run as a coroutine, hides the hints, blocks boost and then shows
 * move, jump and slide hints in turn; Update hides each hint early once the matching action is
 * seen. The whole object is deactivated at the end of the schedule or as soon as the slide is
 * done.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tutorial : MonoBehaviour {
	
	Transform thisTransform;
	Transform moveTransform;
	Transform saltoTransform;
	Transform deslizTransform;
	
	bool		moveLeft = false;
	bool		moveRight = false;
	bool		desectiveMove = false;
	
	bool		desactiveSalto = false;
	
	bool		desactiveDesliz = false;
	
	FoxfRunner foxRunner;
	
	public virtual IEnumerator Start () {
		
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		
		StageScore scoreLocal = (StageScore)GameObject.FindWithTag("ScoreLocal").transform.GetComponent(typeof(StageScore));
		
		// Needs a ScoreLocal object in the scene; with any checkpoint score set the tutorial is
		// hidden at once.
		if(scoreLocal.check1Puntuacion == 0 && scoreLocal.check2Puntuacion == 0){
			
			thisTransform = transform;
			moveTransform = transform.Find("PlaneMove");
			moveTransform.gameObject.SetActiveRecursively(false);
			saltoTransform = transform.Find("PlaneSalto");
			saltoTransform.gameObject.SetActiveRecursively(false);
			deslizTransform = transform.Find("PlaneDesliz");
			deslizTransform.gameObject.SetActiveRecursively(false);
			
			yield return new WaitForSeconds(3);
			
			foxRunner.invalidateBoost = true;
			
			moveTransform.gameObject.SetActiveRecursively(true);
			moveLeft = false;
			moveRight = false;
			desectiveMove = true;
			
			yield return new WaitForSeconds(5.5f);
			moveTransform.gameObject.SetActiveRecursively(false);
			yield return new WaitForSeconds(6.5f);
			
			desactiveSalto = true;
			saltoTransform.gameObject.SetActiveRecursively(true);
			
			yield return new WaitForSeconds(5);
			
			saltoTransform.gameObject.SetActiveRecursively(false);
			
			deslizTransform.gameObject.SetActiveRecursively(true);
			desactiveDesliz = true;
			
			yield return new WaitForSeconds(5);
			
			deslizTransform.gameObject.SetActiveRecursively(false);
			desactiveDesliz = false;
			foxRunner.invalidateBoost = false;
			transform.gameObject.SetActiveRecursively(false);

		}else{
			transform.gameObject.SetActiveRecursively(false);
		}
		
	}
	
	public virtual void Update () {
		
		if(desectiveMove){
			float accelerationX = Input.acceleration.x;
			
			if(accelerationX > 0.4f)
				moveLeft = true;
				
			if(accelerationX < -0.4f)
				moveRight = true;
			
			// The move hint clears only after the device has been tilted past 0.4 one way and past
			// -0.4 the other, in either order.
			if(moveLeft == true && moveRight == true){
				moveTransform.gameObject.SetActiveRecursively(false);
				desectiveMove = false;
			}
		}
		
		if(desactiveSalto == true && foxRunner.saltando){
			saltoTransform.gameObject.SetActiveRecursively(false);
			desactiveSalto = false;
		}
		
		if(desactiveDesliz == true && foxRunner.isDown){
			deslizTransform.gameObject.SetActiveRecursively(false);
			desactiveDesliz = false;
			// Deactivating the object stops the Start coroutine, so boost has to be re-enabled
			// here rather than at its end.
			foxRunner.invalidateBoost = false;
			
			transform.gameObject.SetActiveRecursively(false);
		}
	}
	
	public virtual void Main() {}
}
