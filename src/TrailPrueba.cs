/*
 * Looks up the FoxfRunner component on the FoxTag object and the transform of the FoxCollider
 * object at start; Update does nothing with them.
 */
using UnityEngine;

[System.Serializable]
public class TrailPrueba : MonoBehaviour {
	
	FoxfRunner foxRunner;
	Transform foxCollider;
	
	public virtual void Start () {
	
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		foxCollider = (Transform)GameObject.FindWithTag("FoxCollider").GetComponent(typeof(Transform));
		
	}
	public virtual void Update () {
		
		
	}
	
	public virtual void Main() {}
}
