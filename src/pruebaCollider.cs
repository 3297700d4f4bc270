/*
 * Turns off every collider under parent, including inactive children, when the object wakes, and
 * turns them all back on once it becomes visible.
 */
using UnityEngine;
using System;

[Serializable]
public class pruebaCollider : MonoBehaviour {

	public GameObject parent;
	
	private Collider[] colliders;

	public void Awake(){
		colliders = parent.GetComponentsInChildren<Collider>(true);
		
		
		foreach(Collider c in colliders){
			c.enabled = false;
		}
	}

	public void OnBecameVisible(){
		foreach(Collider c in colliders){
			c.enabled = true;
		}
	}
}
