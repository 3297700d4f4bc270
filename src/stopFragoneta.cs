/*
 * When an object on layer 8 enters this trigger, starts StopFurgo on the parent's
 * FurgonetaTrigger, so that component owns the coroutine.
 */
using UnityEngine;

[System.Serializable]
public class stopFragoneta : MonoBehaviour {
		
	public FurgonetaTrigger script;
	
	

 
	public void  Start ()
	{
		script = (FurgonetaTrigger)transform.parent.GetComponent(typeof(FurgonetaTrigger));
	}
	
	void  OnTriggerEnter ( Collider other   )
	{		
		if ( other.gameObject.layer == 8) {
			script.StartCoroutine(script.StopFurgo());
		}
		
		
	}
	
}
