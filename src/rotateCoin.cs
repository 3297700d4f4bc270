using UnityEngine;

[System.Serializable]
public class rotateCoin : MonoBehaviour
{
	private Vector3 localAxis; 
	private Transform cacheTransform;

	// Use this for initialization
	public virtual void Start()
	{
		cacheTransform = transform;
		// The axis is fixed at Start. Spin scales with Time.deltaTime, so it nearly stops at a
		// near-zero timeScale.
		localAxis = cacheTransform.right;
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	    // Rotate Around Local
		cacheTransform.RotateAroundLocal (localAxis, 5 * Time.deltaTime);
	}

	public virtual Quaternion getPos()
	{
		return transform.rotation;
	}
}
