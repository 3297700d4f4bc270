/*
 * When a layer 8 object enters the trigger, waits two seconds, then deactivates parentGO.
 */
using UnityEngine;
using System.Collections;

public class removeEmpty : MonoBehaviour {
	
	
	public GameObject parentGO;
	
	public IEnumerator  OnTriggerEnter (Collider other){
		
		if(other.gameObject.layer == 8)
		{
		
		yield return new WaitForSeconds (2);
		
		parentGO.SetActiveRecursively(false);
		
		}
	}
	
}
