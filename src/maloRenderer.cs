/*
 * Shows the exclamation object tagged excl01 only while this object's renderer is visible to a
 * camera. Start hides it; becoming visible shows it and plays its animation and sound, and
 * becoming invisible hides it and stops both.
 */
using UnityEngine;

[System.Serializable]
public class	maloRenderer	:	MonoBehaviour
{
	//====== private ======
	private		Renderer	exclamation;
	private		Animation	excAnim;
	private		AudioSource	excSound;
	
	
	
	//==========================
	//		INIT
	//==========================
	public	void	Start()
	{
		GameObject	exclamationGO	=	GameObject.FindWithTag("excl01");
		exclamation	=		exclamationGO.GetComponent<Renderer>();
		excAnim		=		exclamationGO.GetComponent<Animation>();
		excSound	=		exclamationGO.GetComponent<AudioSource>();
		exclamation.enabled	=	false;
	}
	
	public	void	OnBecameVisible()
	{
		exclamation.enabled	=	true;
		excAnim.Play();
		excSound.Play();
	}
	
	public	void	OnBecameInvisible()
	{
		exclamation.enabled	=	false;
		excAnim.Stop();
		excSound.Stop();
	}
	
	
}
