/*
 * Loops the Aby_mapa clip on this object. The animate method plays Aby_desv here while it shows
 * the separate aby2 renderer and plays Aby2 forward, then backward. Afterwards the loop resumes
 * and aby2 is hidden again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class abyPrincipal : MonoBehaviour {
	public Renderer aby2;
	Animation aby2Anim;
	Animation abyMapAnim;
	bool isAnim;
	public virtual void  Start (){
		aby2.enabled = false;
		aby2Anim = aby2.animation;
		abyMapAnim = transform.animation;
		
		abyMapAnim["Aby_mapa"].wrapMode = WrapMode.Loop;
		abyMapAnim.Play("Aby_mapa");
	}

	public virtual IEnumerator  animate (){
		// isAnim makes calls that arrive during a running sequence return at once.
		if(isAnim)
			yield break;
		isAnim = true;
		aby2.enabled = true;
		abyMapAnim["Aby_desv"].wrapMode = WrapMode.Once;
		abyMapAnim.Play("Aby_desv");
		aby2Anim["Aby2"].wrapMode = WrapMode.Once;
		aby2Anim["Aby2"].speed = 1;
		aby2Anim.Play("Aby2");
		while(aby2Anim.isPlaying)
			yield return null;
		aby2Anim["Aby2"].wrapMode = WrapMode.Once;
		// Starting at the clip's end with speed -1 plays Aby2 in reverse back to its start.
		aby2Anim["Aby2"].time = aby2Anim["Aby2"].length;
		aby2Anim["Aby2"].speed = -1;
		aby2Anim.Play("Aby2");
		while(aby2Anim.isPlaying)
			yield return null;
		abyMapAnim.Play("Aby_mapa");
		aby2.enabled = false;
		isAnim = false;
	}
	
}
