/*
 * When a layer-8 collider enters, starts followN.exitAvalancha as a coroutine on followN.
 */
using UnityEngine;

[System.Serializable]
public class avalanchaTriggerEnd : MonoBehaviour {
	
	public FollowNodeBrivolio followN;
	
	public virtual void  Start (){
	}
	
	public virtual void  OnTriggerEnter ( Collider other  ){
 		if(other.gameObject.layer == 8){
			followN.StartCoroutine(followN.exitAvalancha());
		}
	}

	
}
