/*
 * Component whose per-frame Update does nothing.
 */
using UnityEngine;

public class pinataDesactive : MonoBehaviour {
	
	
	public void Update () 
	{
		
	} 
}
