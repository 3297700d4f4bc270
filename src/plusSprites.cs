/*
 * Shows the local combo times ten as three digit sprites by activating one child per digit group.
 * updateNumbers needs Start to have filled the arrays and found ScoreLocal.
 */
using UnityEngine;

public class plusSprites : MonoBehaviour {
	
	
	public Transform[] unidades;
	public Transform[] decenas;
	public Transform[] centenas;
	
	private StageScore scoreLocal;
	
	
	//INICIO
	public void Start (){
		
		
		GameObject local = GameObject.FindWithTag("ScoreLocal");
		
		
		
		if(local)
		scoreLocal = (StageScore)local.transform.GetComponent(typeof(StageScore));
		
		int i;
		string nameChild;
		
		unidades = new Transform[10];
		decenas = new Transform[10];
		centenas = new Transform[10];
		
		
		// transform.Find returns null for a missing child, so Num_ComboS00 to Num_ComboS09 must
		// exist under each group or Start throws.
		for (i  = 0; i < 10 ; i ++){
			nameChild = "Unidades/Num_ComboS0"+i;
			unidades[i] = transform.Find(nameChild);
			
			
			unidades[i].gameObject.active = false;
		}
		
		for (i  = 0; i < 10 ; i ++){
			nameChild = "Decenas/Num_ComboS0"+i;
			decenas[i] = transform.Find(nameChild);
			
			decenas[i].gameObject.active = false;
		}
		
		for (i  = 0; i < 10 ; i ++){
			nameChild = "Centenas/Num_ComboS0"+i;
			centenas[i] = transform.Find(nameChild);
			
			centenas[i].gameObject.active = false;
		}
	}
	
	
	//FUNCION Update NUMEROS
	public void updateNumbers ()
	{
		
		
		int i;
		for (i  = 0; i < 10 ; i ++)
			unidades[i].gameObject.active = false;
		
		for (i  = 0; i < 10 ; i ++)
			decenas[i].gameObject.active = false;
		
		for (i  = 0; i < 10 ; i ++)
			centenas[i].gameObject.active = false;	
		
		// For example, combo 12 gives 120: hundreds 1, remainder 20, tens 2, units 0. Values of
		// 1000 or more leave every digit at 0.
		float num = scoreLocal.combo * 10;
		
		int scD = 0;
		int scU = 0;
		int scC = 0;
		
		if(num < 10)
		{
			scC = 0; scD = 0; scU = (int)num;
		}
		else if(num < 100)
		{
			scC = 0; scD = (int)(num / 10); scU = (int)(num % 10);	
		}
		else if(num < 1000)
		{
			
			scC = (int)(num / 100); num = num - (scC * 100); scD = (int)(num / 10); scU = (int)(num % 10);
		}
		
		Transform	R00 = centenas[scC];
		R00.gameObject.active = true;
		
		R00 = decenas[scD];
		R00.gameObject.active = true;
		
		R00 = unidades[scU];
		R00.gameObject.active = true;
		
		
	}
	
}
