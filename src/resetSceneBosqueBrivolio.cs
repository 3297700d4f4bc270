/*
 * Chooses a level scene and starts loading it asynchronously as soon as this scene starts. Before
 * that, it enlarges the camera on tall screens and moves the Loading object to z 20. If an object
 * tagged ScoreGlobalBRIVOLIO exists, its firstTime counter and mundoToLoad value drive the choice;
 * otherwise the component's defaultMundo is used. World numbers 1 to 4 each map to three scenes,
 * picked by a random value, and any other number loads nothing.
 */
using UnityEngine;

[System.Serializable]
public class resetSceneBosqueBrivolio : MonoBehaviour
{
	private bool isGlobalMode;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	/// <summary>
	/// World number used when no global score object is found. The constructor sets 1, but a value
	/// saved on the component in the editor replaces it.
	/// </summary>
	public int defaultMundo;

	public resetSceneBosqueBrivolio()
	{
		defaultMundo = 1;
	}
	
	public virtual void Start()
	{
	   	float relation=1.5f;
	   	float width= Screen.width;
	   	float height= Screen.height;
	   	// The ratio is height over width. A 720 by 1280 portrait screen gives 1.78 and sets the
	   	// orthographic size to 123. A 640 by 960 screen gives 1.5 and keeps the camera's own size.
	   	relation=height/width;
	   	print("relation es : "+relation);
	   	if(relation > 1.501f)
	   		Camera.main.orthographicSize=123;
	   		
		isGlobalMode=false;
	    // When no object carries this tag, isGlobalMode stays false and the else branch below uses
	    // defaultMundo.
	    GameObject otherObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (otherObject)
		{
			isGlobalMode=true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)otherObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
		}
		
	    float number;
		Vector3 loadingPosition = GameObject.Find("Loading").transform.position;
		loadingPosition.z=20f;
		GameObject.Find("Loading").transform.position = loadingPosition;
		

		if(isGlobalMode)
		{
		    // While the counter is 2 or less, it is increased and the same scene is loaded,
		    // whatever world is set.
		    if(globalScoreBRIVOLIO.firstTime <=2)
			{
				globalScoreBRIVOLIO.firstTime=globalScoreBRIVOLIO.firstTime+1;
				Application.LoadLevelAsync("NAVIDAD_kj_def01");
			}
			else
			{
		    	globalScoreBRIVOLIO.firstTime=globalScoreBRIVOLIO.firstTime+1;
				number = Random.value;
				// One event is logged for each world number, and numbers outside 1 to 4 log
				// nothing.
				if(globalScoreBRIVOLIO.mundoToLoad==1)
					FlurryAndroid.logEvent("PlayOnForestUNLIMITED", false);
				if(globalScoreBRIVOLIO.mundoToLoad==2)
					FlurryAndroid.logEvent("PlayOnCityUNLIMITED", false);
				if(globalScoreBRIVOLIO.mundoToLoad==3)
					FlurryAndroid.logEvent("PlayOnRouteUNLIMITED", false);
				if(globalScoreBRIVOLIO.mundoToLoad==4)
					FlurryAndroid.logEvent("PlayOnSnowUNLIMITED", false);
					
				
				// Random.value lies between 0 and 1. Below 0.333 picks the first scene set, below
				// 0.666 the second, and anything higher the third. A draw of 0.5 with world 2
				// loads Ciudad02Batch.
				if(number < 0.333f)
				{		
					if(globalScoreBRIVOLIO.mundoToLoad==1)
						Application.LoadLevelAsync("Bosque01Batch");
					else if(globalScoreBRIVOLIO.mundoToLoad==2)
						Application.LoadLevelAsync("Ciudad01Batch");
					else if(globalScoreBRIVOLIO.mundoToLoad==3)
						Application.LoadLevelAsync("Ruta01Batch");
					else if(globalScoreBRIVOLIO.mundoToLoad==4)
						Application.LoadLevelAsync("NAVIDAD_kj_def01");
				}
				else if(number < 0.666f)
				{				
					// For world 1, this band loads the same scene as the first band, so world 1
					// gets Bosque01Batch about two times in three.
					if( globalScoreBRIVOLIO.mundoToLoad==1 )
						Application.LoadLevelAsync("Bosque01Batch");
					else if( globalScoreBRIVOLIO.mundoToLoad==2 )
						Application.LoadLevelAsync("Ciudad02Batch");
					else if( globalScoreBRIVOLIO.mundoToLoad==3 )
						Application.LoadLevelAsync("Ruta02Batch");
					else if( globalScoreBRIVOLIO.mundoToLoad==4 )
						Application.LoadLevelAsync("NAVIDAD_kj_def02");
				}
				else
				{
					if( globalScoreBRIVOLIO.mundoToLoad==1 )
						Application.LoadLevelAsync("Bosque03Batch");
					else if( globalScoreBRIVOLIO.mundoToLoad==2 )
						Application.LoadLevelAsync("Ciudad03Batch");
					else if( globalScoreBRIVOLIO.mundoToLoad==3 )
						Application.LoadLevelAsync("Ruta03Batch");
					else if( globalScoreBRIVOLIO.mundoToLoad==4 )
						Application.LoadLevelAsync("NAVIDAD_kj_def03");
				}	
			}				
		}
		else
		{
			// Same three-way random pick as the global branch, keyed on defaultMundo and with no
			// counter or event logging.
			number = Random.value;
			if(number < 0.333f)
			{		
				if(defaultMundo==1)
					Application.LoadLevelAsync("Bosque01Batch");
				else if(defaultMundo==2)
					Application.LoadLevelAsync("Ciudad01Batch");
				else if(defaultMundo==3)
					Application.LoadLevelAsync("Ruta01Batch");
				else if(defaultMundo==4)
					Application.LoadLevelAsync("NAVIDAD_kj_def01");
			}
			else if(number < 0.666f)
			{				
				if( defaultMundo==1 )
					Application.LoadLevelAsync("Bosque01Batch");
				else if( defaultMundo==2 )
					Application.LoadLevelAsync("Ciudad02Batch");
				else if( defaultMundo==3 )
					Application.LoadLevelAsync("Ruta02Batch");
				else if( defaultMundo==4 )
					Application.LoadLevelAsync("NAVIDAD_kj_def02");
			}
			else
			{
				if( defaultMundo==1 )
					Application.LoadLevelAsync("Bosque03Batch");
				else if( defaultMundo==2 )
					Application.LoadLevelAsync("Ciudad03Batch");
				else if( defaultMundo==3 )
					Application.LoadLevelAsync("Ruta03Batch");
				else if( defaultMundo==4 )
					Application.LoadLevelAsync("NAVIDAD_kj_def03");
			}

		}
	}
}
