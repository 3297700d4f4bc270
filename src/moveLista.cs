/*
 * Moves lista upward at 30 units per second, scaled by frame time.
 */
using UnityEngine;

[System.Serializable]
public class moveLista : MonoBehaviour {

	public GameObject lista;
	public virtual void  Update (){
		float v = lista.transform.position.y + 30 * Time.deltaTime;
		Vector3 v3 = lista.transform.position;
			v3.y = v;
			lista.transform.position = v3;
	}
}
