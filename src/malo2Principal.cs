/*
 * Hides a static renderer and shows an animated copy in its place until the animation stops, then
 * swaps them back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class malo2Principal : MonoBehaviour {

//malo2
public Renderer malo2;
public GameObject malo2_anim;
public Animation anim;
private bool isAnim=false;

public void Start(){


malo2_anim.SetActiveRecursively(false);
}
				
public IEnumerator animate(){

	// Ignores calls while a swap is already in progress.
	if(isAnim==true)
	yield break;

	isAnim=true;

//malo2
malo2.enabled=false;
malo2_anim.SetActiveRecursively(true);

// If anim isn't playing when this is checked, the swap reverts in the same frame.
while(anim.isPlaying)
yield return null;

	malo2.enabled=true;
	malo2_anim.SetActiveRecursively(false);
	isAnim=false;
}

}
