/*
 * Keeps one persistent score object per run that tracks points, a float combo multiplier, pickups
 * and power-up flags, and snapshots them at two checkpoints. Awake keeps the first instance alive
 * across scene loads under the ScoreLocal tag and destroys any falseScore copy that arrives later.
 * After each reload OnLevelWasLoaded restores the latest checkpoint snapshot, then falseStart
 * relinks the ScoreManager and the combo and plus-point UI objects of the new scene. The reset
 * methods reload the stage, and FinishStage hands the totals to ScoreManagerGlobal and picks the
 * next scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StageScore : MonoBehaviour {
	public string loadedLevel;
	public bool	isReady;
	
	public int	puntuacion;
	public float combo = 1;
	
	public int checkPoint1 = -1;
	public int checkPoint2 = -1;
	
	/// <summary>
	/// Start point handed out by getFirstPoint: 1 on a fresh start, otherwise the checkPoint1 or
	/// checkPoint2 value of the checkpoint that was set or restored.
	/// </summary>
	private int firstPoint;
	
	public int check1Puntuacion; 
	public int	check2Puntuacion;   
	
	private int	zapatillasCheck1;   
	private int	zapatillasCheck2;  
	
	public int numSceneEditor = 1;
	public int score = 5;
	public int zapatillas;
	
	private ScoreManagerGlobal scoreGlobal;
	private bool isScoreGlobalAvalible;
	
	private GameObject comboCountGO;
	private comboSprites comboText;
	private comboAnim comboAnimScript;
	
	private GameObject plusPuntGO;
	private plusSprites plusPuntText;
	private animPlusPunt plusPuntAnim;
	
	private int awake;

	public bool numFantasma = true;
	public bool numIman = true;
	public bool numEscudo = true;
	public bool turbo = true;
	
	public bool fantasmaCheck1;
	public bool fantasmaCheck2;

	public bool imanCheck1;
	public bool imanCheck2;
	
	public bool escudoCheck1;
	public bool escudoCheck2;
	
	// Control de si se resetea desde un check0
	public bool escudoCheck0;
	public bool fantasmaCheck0;
	public bool imanCheck0;
	/// <summary>
	/// Set only by ResetSceneClear and cleared by the next OnLevelWasLoaded, which then drops both
	/// checkpoint scores so the reload starts from the beginning.
	/// </summary>
	private bool resetClear;

	public AudioSource music;
	
	private bool trueAwake = true;
	private int lastLevel;
	
	public virtual void Awake(){
		isReady = false;
		
		// The first instance finds no ScoreLocal object, tags itself and survives scene loads; a
		// later copy tagged falseScore is destroyed before it can reset anything.
		GameObject[] objs = GameObject.FindGameObjectsWithTag("ScoreLocal");
		if(objs.Length == 0){
			DontDestroyOnLoad(gameObject.transform.gameObject);
			gameObject.tag = "ScoreLocal";
			backgroundSound();
		}else if(objs.Length >= 1){
			if(gameObject.CompareTag("falseScore")){
				Destroy(gameObject);
				return;
			}else{ 
				if(gameObject.CompareTag("ScoreLocal")){
					
				}
			}
		}
		
		score = 5;
		firstPoint = 1;
		
		falseStart();	
	}
	
	public virtual void backgroundSound(){
		music = (AudioSource)transform.Find("Audioclip1").GetComponent(typeof(AudioSource)); 
		music.Play();		
	}
	
	public virtual IEnumerator reloadLevel(){
		yield return new WaitForSeconds (1);
		Application.LoadLevel (lastLevel);
	}
	
	public virtual void OnLevelWasLoaded( int level){
		isReady = false;
		if(!trueAwake){
			trueAwake = true;
			StartCoroutine(reloadLevel());	
		}else{
		
			GameObject[] objs = GameObject.FindGameObjectsWithTag("ScoreLocal");
			if(objs.Length == 0)return;
			else
				if(objs.Length >= 1){
				if(gameObject.CompareTag("falseScore")){
					Destroy(gameObject);
					return;
				}else{
					if(gameObject.CompareTag("ScoreLocal")){
						
					}
				}
			}
			// variable de control para resetar la informacion en los check1 o en los check2
			if(resetClear){
				resetClear = false;
				check1Puntuacion = 0;
				check2Puntuacion = 0;
			}
			
			// si ha pasado por un checkPoint
			if(check2Puntuacion > 0){
				// Checkpoint 2 takes precedence over 1, and a checkpoint counts only when its
				// stored score is above 0, so one reached with 0 points restores as a fresh start.
				puntuacion = check2Puntuacion;
				firstPoint = this.checkPoint2;
				numFantasma = fantasmaCheck2;
				numIman = imanCheck2;
				numEscudo = escudoCheck2;
				zapatillas = zapatillasCheck2;
				// Marking ready here stops falseStart from overwriting the restored power-up flags
				// with the global values.
				isReady = true;
			}else if(check1Puntuacion > 0){
				puntuacion = check1Puntuacion;
				firstPoint = this.checkPoint1;
				numFantasma = fantasmaCheck1;
				numIman = imanCheck1;
				numEscudo = escudoCheck1;
				zapatillas = zapatillasCheck1;
				isReady = true;
			}else{
				puntuacion = 0;
				firstPoint = 1;
				zapatillas = 0;
				numFantasma = fantasmaCheck0;
				numIman = imanCheck0;
				numEscudo = escudoCheck0;
				isReady = true;
			}
			combo = 1;
			
			falseStart();
		}
	}
	
	/// <summary>
	/// Called from Awake and after each load; it needs objects tagged ComboCount and PlusPunt in
	/// the scene, while the ScoreManager part is skipped when none is found. It ends by copying the
	/// current power-up flags into the check0 fields used on a restart without checkpoints.
	/// </summary>
	public virtual void falseStart(){
		GameObject scrManager = GameObject.FindWithTag("ScoreManager");
		if(scrManager){
			isScoreGlobalAvalible = true;
			scoreGlobal = (ScoreManagerGlobal)scrManager.transform.GetComponent(typeof(ScoreManagerGlobal));
			//Contar el numero de zapatillas que hay en escena y actualizarla en el scripts global
			GameObject zapatillasGO = GameObject.Find("Zapatillas");
			Transform zapatillasTransf = null;
			
			if(zapatillasGO)
				zapatillasTransf = zapatillasGO.transform;
			
			// sceneMAX is the child count of the object named Zapatillas, or 0 when the scene has
			// none.
			if(zapatillasGO == null)
				scoreGlobal.sceneMAX = 0;
			else
				scoreGlobal.sceneMAX = zapatillasTransf.childCount;
		
			// control de powerUp conseguido
			if(!isReady){
				// Only the call from Awake reaches this with isReady false, so the flags come from
				// the global manager there.
				numFantasma = scoreGlobal.numFantasma;
				numIman = scoreGlobal.numIman;
				numEscudo = scoreGlobal.numEscudo;
				turbo = scoreGlobal.turbo;
				isReady = true;
			}
		}
		
		// ---------------- COMBO --------------------
		comboCountGO = GameObject.FindWithTag("ComboCount");
		comboText = (comboSprites)comboCountGO.GetComponent(typeof(comboSprites)); 
		comboAnimScript = (comboAnim)comboCountGO.GetComponent(typeof(comboAnim));
	
		plusPuntGO = GameObject.FindWithTag("PlusPunt");
		plusPuntText = (plusSprites)plusPuntGO.GetComponent(typeof(plusSprites));
		plusPuntAnim = (animPlusPunt)plusPuntGO.GetComponent(typeof(animPlusPunt));
		
		// Contrl de powerUp
		fantasmaCheck0 = numFantasma;
		imanCheck0 = numIman;
		escudoCheck0 = numEscudo;
		

	}
	
	/// <summary>
	/// Without a global manager it reloads the current scene; otherwise sceneToLoad picks the
	/// selection scene in bands of ten, e.g. 14 falls in 11 to 20 and loads SelectFaseCity. The
	/// ScoreLocal object is destroyed first so it does not carry into the next scene.
	/// </summary>
	public virtual void LoadSelectScene(){
		if(isScoreGlobalAvalible){
			Destroy(GameObject.FindWithTag("ScoreLocal"));
			if(scoreGlobal.sceneToLoad <= 10) 
				Application.LoadLevel ("SelectFaseBosque");
			else if(scoreGlobal.sceneToLoad <= 20)
				Application.LoadLevel ("SelectFaseCity");
			else if(scoreGlobal.sceneToLoad <= 30)
				Application.LoadLevel ("SelectFaseRuta");
		
		}else{
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
	
	/// <summary>
	/// Keeps the checkpoint snapshots, so the reload resumes at the last checkpoint reached; the
	/// scene name comes from ScoreManagerGlobal when present. Each reset takes one off score,
	/// stopping at 0.
	/// </summary>
	public virtual void ResetScene(){ 
		puntuacion = 0;
		combo = 1;
		if(score > 0)
			score = score - 1;
		Application.LoadLevel(isScoreGlobalAvalible ? scoreGlobal.getStringScene() : Application.loadedLevelName);
	}
	
	public virtual void ResetSceneClear(){
		resetClear = true;
		puntuacion = 0;
		combo = 1;
		if(score > 0)
			score = score - 1;
		Application.LoadLevel(isScoreGlobalAvalible ? scoreGlobal.getStringScene() : Application.loadedLevelName);
	}
	
    public virtual IEnumerator FinishStage(){
		if(isScoreGlobalAvalible){
			scoreGlobal.WriteTemp(puntuacion);
			scoreGlobal.sceneZapasScore = zapatillas;
			scoreGlobal.scenePuntuacion = puntuacion;
			scoreGlobal.sceneToLoad = scoreGlobal.sceneToLoad+1;
			
			GameObject score = GameObject.FindWithTag("ScoreLocal");
			Destroy(music.gameObject);
			// WaitForSeconds counts scaled time, so at a time scale of 0.01 the 0.05 s wait lasts
			// about 5 real seconds.
			Time.timeScale = 0.01f;
			yield return new WaitForSeconds (0.05f);
			Time.timeScale = 1;
			
			// Destroy takes effect at the end of the frame, so the scene load below still runs.
			Destroy(score);
			
			
			//PowerUps
			if(scoreGlobal.showTurboEscene){
				scoreGlobal.showTurboEscene = false;
				Application.LoadLevel ("Nuevo_PWU");
				
			}else if(scoreGlobal.showFantasmaEscene){
				Application.LoadLevel("Intro_City");
			
			}else if(scoreGlobal.showEscudoEscene){
				scoreGlobal.showEscudoEscene = false;
				Application.LoadLevel ("Nuevo_PWU_Shield");
			
			}else if(scoreGlobal.showImanEscene){
				Application.LoadLevel ("Intro_Ruta");
			}else{ 
				Application.LoadLevel ("ScoresFinalStage");
			}
		}else{
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
	
	public virtual void PoweUpConseguido(){
	}
	
	public virtual void ZapatillaConseguida(){
		// Points grow with the streak: three pickups in a row from combo 1 give 10, 20 and 30,
		// total 60, leaving combo at 4; the combo counter shows only from the second pickup.
		int plusPunt = (int)(10*combo);
		puntuacion = puntuacion + plusPunt;

		plusPuntGO.SetActiveRecursively (true);
		plusPuntText.updateNumbers();	
		plusPuntAnim.StartCoroutine_Auto(plusPuntAnim.PlayPlusPunt());
		
	
		if(combo > 1){
			comboCountGO.SetActiveRecursively (true);
			
			comboText.updateNumbers();
			comboAnimScript.StartCoroutine_Auto(comboAnimScript.PlayCombo());
		}
		
		combo = combo + 1;
	}
	
	
	/// <summary>
	/// Lowers the streak by one step rather than clearing it, never below 1; e.g. combo 4 becomes
	/// 3.
	/// </summary>
	public virtual void ResetCombo(){
		combo = combo - 1;
		if(combo <= 0)combo = 1;
	}
	
	public virtual void setCheckPoint1(){
		check1Puntuacion = puntuacion;
		firstPoint = this.checkPoint1;
		
		fantasmaCheck1 = numFantasma;
		imanCheck1 = numIman;
		escudoCheck1 = numEscudo;
		zapatillasCheck1 = zapatillas;
	}
	
	public virtual void setCheckPoint2(){
		check2Puntuacion = puntuacion;
		firstPoint = this.checkPoint2;
		
		fantasmaCheck2 = numFantasma;
		imanCheck2 = numIman;
		escudoCheck2 = numEscudo;
		zapatillasCheck2 = zapatillas;
	}
	
	public int getFirstPoint() { return firstPoint; } 
	
	public virtual void Main() {}
}
