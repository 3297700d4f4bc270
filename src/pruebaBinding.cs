/*
 * A component whose only method, Start, is empty.
 */
using UnityEngine;

[System.Serializable]
public class pruebaBinding : MonoBehaviour {

	public virtual void  Start (){
	}
}
