/*
 * Loops "Malo1" on this object; animate plays one sequence with the aby2 renderer shown, then
 * hides it and resumes the loop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class motero2Principal : MonoBehaviour {
	
	public Renderer aby2;
	private Animation aby2Anim;
	private Animation abyMapAnim;
	private bool isAnim;
	
	public virtual void Start () {
		
		aby2.enabled = false;
		aby2Anim = aby2.animation;
		abyMapAnim = transform.animation;
		
		abyMapAnim["Malo1"].wrapMode = WrapMode.Loop;
		abyMapAnim.Play("Malo1");

		}
		
		
		
	/// <summary>
	/// Runs only via StartCoroutine after Start has cached both Animation components; a call made
	/// while a run is active returns at once.
	/// </summary>
	public virtual IEnumerator  animate (){
		if (isAnim) yield break;
		
		isAnim = true;
		aby2.enabled = true;
		
		abyMapAnim["Motero2_desv"].wrapMode = WrapMode.Once;
		abyMapAnim.Play("Motero2_desv");
		
		aby2Anim["Motero2"].wrapMode = WrapMode.Once;
		aby2Anim["Motero2"].speed = 1;
		aby2Anim.Play("Motero2");
		
		while (aby2Anim.isPlaying) yield return null;
		
		abyMapAnim.Play("Malo1");
		aby2.enabled = false;
	

		isAnim = false;
	}


	public virtual void Main (){
	}
}
