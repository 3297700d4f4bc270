/*
 * Clears mision in Awake, then prints each frame whether it is null.
 */
using UnityEngine;

[System.Serializable]
public class borrarme : MonoBehaviour {

	public genericMision mision;
	public virtual void  Awake (){
		mision = null;	
	}
	public virtual void  Update (){
		if (mision == null)
			print ("null");
		else
			print ("not null");
	
	}
}
