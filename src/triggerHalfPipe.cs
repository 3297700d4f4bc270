/*
 * Calls active on the parent's HalfPipeManager when a layer 8 object enters this trigger, and
 * again on every physics step while it stays inside.
 */
using UnityEngine;

[System.Serializable]
public class triggerHalfPipe : MonoBehaviour {

	private GameObject pendulo;
	private HalfPipeManager lanzaScript;
	
	void Start () 
	{
		pendulo = transform.parent.gameObject;	
		lanzaScript = (HalfPipeManager)pendulo.GetComponent(typeof(HalfPipeManager));
	}
	
	void  OnTriggerEnter ( Collider other   )
	{
		if ( other.gameObject.layer == 8)
			lanzaScript.active();
		
	}
	
	void  OnTriggerStay ( Collider other   )
	{
		if ( other.gameObject.layer == 8)
			lanzaScript.active();
		
	}
}
