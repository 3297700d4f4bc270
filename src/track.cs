/*
 * Start is empty, so this component does nothing when it runs.
 */
using UnityEngine;

[System.Serializable]
public class track : MonoBehaviour {

	public void  Start (){
		
	}
	
}
