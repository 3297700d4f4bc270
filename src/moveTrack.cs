/*
 * Moves this object backward along its forward axis at 10 units per second.
 */
using UnityEngine;

[System.Serializable]
public class moveTrack : MonoBehaviour {

	public virtual void  Start (){
	}
	public virtual void  Update (){
		transform.position += transform.forward * -1f * 10 * Time.deltaTime;		
		
	}
}
