/*
 * While the renderer is visible, a coroutine turns the object to face opposite the main camera's
 * forward direction every 0.2 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlaneFacingCamera : MonoBehaviour
{
	private Camera cam;
	private bool loop;
	
	// Use this for initialization
	public virtual void Start ()
	{
		cam = Camera.mainCamera;
	}
	
	public virtual IEnumerator mUpdate ()
	{
		// The loop flag stops a second start from running a parallel loop; OnBecameInvisible
		// clears it.
		if (loop)
		{
			yield break;
		}
		loop = true;
		while (loop)
		{
			transform.forward = cam.transform.forward*-1;
			yield return new WaitForSeconds(0.2f);
		}
	}
	
	public virtual void OnBecameVisible ()
	{
		StartCoroutine(mUpdate());
	}
	
	public virtual void OnBecameInvisible ()
	{
		loop = false;
	}
}
