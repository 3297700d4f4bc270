/*
 * Drives the fox mesh's Animation component and its footstep, jump and slide sounds every frame,
 * based on flags read from the FoxfRunnerBrivolio on the object tagged FoxTag. Start looks up the
 * audio children and the runner's CharacterController and sets clip wrap modes. The isNavidad
 * flag, copied once in Start, selects a smaller sound set and a layered set of turn and trick
 * clips. Update picks one state in priority order: boost tricks (Navidad only), hits, tackle,
 * slide, grounded run, then jump. playSuelo keeps at most one footstep loop playing, and stopSuelo
 * silences them all.
 */
using UnityEngine;

[System.Serializable]
public class AnimationFoxBrivolio : MonoBehaviour {
	
	//Controls the animations of the player and its footstep, jump and slide sounds

	private Animation animationTarget;
	private GameObject foxMalla;
	private Transform foxRunnerNode;
	/// <summary>
	/// Source of every state flag Update reads, such as isBoost, isDown, saltando, turnDir and
	/// turbing.
	/// </summary>
	private FoxfRunnerBrivolio foxRunner;

	/// <summary>
	/// Its isGrounded selects the run branch, and its vertical velocity decides when the jump clip
	/// is rewound.
	/// </summary>
	private CharacterController controller;
	//SND SFX
	private AudioSource pisadasHierva;
	private AudioSource pisadasTierra;
	private AudioSource pisadasAsfalto;
	private AudioSource pisadasAgua;
	private AudioSource pisadasMadera;
	private AudioSource jumpS;
	/// <summary>
	/// Makes the jump sound play once per airborne stretch; it is cleared on the first grounded
	/// frame.
	/// </summary>
	private bool oncejump;
	
	/// <summary>
	/// Makes the slide sound play once per slide; it is cleared on any frame where isDown is false.
	/// </summary>
	private bool oncedesliz;
	
	private AudioSource jumpVoiceS;
	private AudioSource deslizS;
	private AudioSource ouchS;
	private bool ouchOne;
	
	/// <summary>
	/// Start sets it to 1, which selects the earth and grass branches in playSuelo; the value 2
	/// selects the asphalt, water and rugby branches.
	/// </summary>
	private int scene;
	/// <summary>
	/// setPitch applies this to the footstep sources every frame, so a change takes effect on the
	/// next frame.
	/// </summary>
	public float pitch = 1;
	private bool isNavidad;
	
	/// <summary>
	/// The turnDir value from the previous grounded Navidad frame, compared with the current one to
	/// choose the izk02 or der02 settle clip.
	/// </summary>
	private float lastTurn;
	/// <summary>
	/// Set once a settle clip has started so it is not restarted each frame; cleared whenever
	/// turnDir leaves the -1..1 band.
	/// </summary>
	private bool onceTurn;
	
	
	/// <summary>
	/// Forces a crossfade back to corre on the next grounded Navidad frame after a slide, jump or
	/// trick.
	/// </summary>
	private bool shouldRun = true;
	
	/// <summary>
	/// Limits each boost to one trick clip; it is reset on the first grounded frame.
	/// </summary>
	private bool onceTruck;
	/// <summary>
	/// Index into the six trick clips. For example, after Twister at 5 it becomes 6 and wraps to 0.
	/// </summary>
	private int iTruck;
	
	public virtual void  Start (){
		
		// isNavidad is copied here and never reread, so the runner's mode must already be set when
		// this Start runs.
		foxRunnerNode = GameObject.FindWithTag("FoxTag").transform;
		foxRunner = foxRunnerNode.GetComponent<FoxfRunnerBrivolio>();
		isNavidad = foxRunner.isNavidad;
		scene = 1;
		
		if (!isNavidad){
		
			pisadasHierva = transform.Find("pisadaHierva").GetComponent<AudioSource>();
			pisadasTierra = transform.Find("pisadaTierra").GetComponent<AudioSource>();
			pisadasAsfalto = transform.Find("pisadaAsfalto").GetComponent<AudioSource>();
			pisadasAgua = transform.Find("pisadaAgua").GetComponent<AudioSource>();
			pisadasMadera = transform.Find("pisadaMadera").GetComponent<AudioSource>();
		}else{
			pisadasTierra = transform.Find("pisadaTierra").GetComponent<AudioSource>();
		}
		
		jumpS = transform.Find("jumpSound").GetComponent<AudioSource>();
		
		jumpVoiceS = transform.Find("jumpVoiceSound").GetComponent<AudioSource>();
		deslizS = transform.Find("deslizSound").GetComponent<AudioSource>();
		
		deslizS.Play();
	
		
		foxMalla = GameObject.FindWithTag("FoxMalla");
		animationTarget = (Animation)foxMalla.GetComponent(typeof(Animation));
		
		// The CharacterController is on the runner's Collision_Node child, not on this object.
		controller = foxRunnerNode.Find("Collision_Node").GetComponent<CharacterController>();
		
		// Setting up the sample animations to play:
		animationTarget.wrapMode = WrapMode.Loop;
		// ClampForever holds the last frame of the slide and jump clips instead of looping them
		// while the state lasts.
		animationTarget["desliz"].wrapMode = WrapMode.ClampForever;
		animationTarget["salto"].wrapMode = WrapMode.ClampForever;
		
		if (!isNavidad){
			animationTarget["malo3_golpe_fix"].wrapMode = WrapMode.ClampForever;
			animationTarget["malo2_golpe"].wrapMode = WrapMode.ClampForever;
			animationTarget["malo1_golpeb"].wrapMode = WrapMode.ClampForever;
		}else{
			animationTarget["corre"].wrapMode = WrapMode.Loop;
			animationTarget["der01"].wrapMode = WrapMode.ClampForever;
			animationTarget["izk01"].wrapMode = WrapMode.ClampForever;
			
			animationTarget["der02"].wrapMode = WrapMode.ClampForever;
			animationTarget["izk02"].wrapMode = WrapMode.ClampForever;
			
			// Puts every clip on layer 1 so the throw clip on layer 2 plays over them.
			foreach (AnimationState a in animationTarget){
			a.layer = 1;
			}
			
			//important things always should be on top
			animationTarget["lanzabola2_kj"].layer = 2;
			animationTarget["lanzabola2_kj"].wrapMode = WrapMode.Once;
		}
		
		// This speed lasts only until the first grounded frame, when Update sets it to 0.8 or 1.
		animationTarget["corre"].speed = 3;
		animationTarget.CrossFade("corre",0.1f);
	}
	/// <summary>
	/// Plays the throw clip on its own upper layer in Navidad, leaving the running clip underneath.
	/// </summary>
	public virtual void lanzaBola (){
		if (animationTarget.IsPlaying("lanzabola2"))
			return;
			
		animationTarget.Play("lanzabola2_kj");
	}
	
	public virtual void Update() {
		
		// Pitch is reapplied before any branch can return.
		setPitch();
		
		if (isNavidad){
			// During a Navidad boost, the first frame starts the next trick clip, and later frames
			// return early, so the hit, slide and run logic is skipped until the boost ends.
			if (foxRunner.isBoost && !onceTruck){
				
				
				onceTruck = true;
				shouldRun = true;
					
					if(iTruck == 0){	
						animationTarget.CrossFade("cancan", 0.1f);
					}
					else if(iTruck == 1){	
						animationTarget.CrossFade("Superman", 0.1f);
					}else if(iTruck == 2){	
						animationTarget.CrossFade("backflip", 0.1f);
					}else if(iTruck == 3){	
						animationTarget.CrossFade("Scorpion",0.1f);
					}else if (iTruck == 4){	
						animationTarget.CrossFade("Tornado",0.1f);
					}else{	
						animationTarget.CrossFade("Twister",0.1f);
					}
					iTruck++;
					if (iTruck >= 6) iTruck = 0;
				
				return;
			}else if (foxRunner.isBoost){
				return;
			}
		}
		
		// The hit flags are checked in the order malo3, malo2, malo1 and override everything
		// below; each one also stops the footsteps.
		if (foxRunner.isChoqueMalo3){
			animationTarget["malo3_golpe_fix"].speed = 1.8f;
			animationTarget.CrossFade("malo3_golpe_fix",0.02f);
			stopSuelo();
		}else if(foxRunner.isChoqueMalo2){
			animationTarget["malo2_golpe"].speed = 1.8f;
			animationTarget.CrossFade("malo2_golpe",0.02f);
			
			stopSuelo();
		}else if(foxRunner.isChoqueMalo1){
			animationTarget["malo1_golpeb"].speed = 1.8f;
			animationTarget.CrossFade("malo1_golpeb",0.02f);
			stopSuelo();
		}else if (foxRunner.placaje == true){
			stopSuelo();
			
		
		}else{
			
			if (foxRunner.isDown == false) oncedesliz = false;
			
			if (foxRunner.isDown){
				animationTarget["desliz"].speed = 1;
				animationTarget.CrossFade("desliz",0.1f);
				
				stopSuelo();
				if (!oncedesliz){
					oncedesliz = true;
					deslizS.Play();
					
				}
				
				shouldRun = true;
			}
			else if (controller.isGrounded){
				oncejump = false;
				onceTruck = false;
				
				// corre plays at 0.8 normally and at 1 while turbing.
				if (foxRunner.turbing == false)
					animationTarget["corre"].speed = 0.8f;
				if (foxRunner.turbing == true)
					animationTarget["corre"].speed = 1;
					
				if (!isNavidad)	
					animationTarget.CrossFade("corre",0.1f);
				else{
					// If turnDir is above 1, izk01 plays; below -1, der01 plays. Back inside the
					// band, the settle clip plays once: izk02 if turnDir fell since last frame,
					// otherwise der02. For example, lastTurn 1.5 and turnDir 0.3 give izk02.
					if (shouldRun == true){
						shouldRun = false;
						animationTarget.CrossFade("corre",0.1f);
						
					}else if (foxRunner.turnDir > 1) {
						
							animationTarget.CrossFade("izk01",0.1f);
						
						onceTurn = false;
					}else if (foxRunner.turnDir < -1){
						animationTarget.CrossFade("der01",0.1f);
						
						onceTurn = false;
					}
					else if (!onceTurn){
						onceTurn = true;
						if (lastTurn > foxRunner.turnDir){
							animationTarget.CrossFade("izk02",0.1f);	
						}else{
							animationTarget.CrossFade("der02",0.1f);
						}
						
						
					}else if (onceTurn){
						// Returns to corre once either settle clip's time reaches its length.
						if (animationTarget["der02"].time >= animationTarget["der02"].length || animationTarget["izk02"].time >= animationTarget["izk02"].length)
							animationTarget.CrossFade("corre",0.1f);
					}else{
						animationTarget.CrossFade("corre",0.1f);
					}
					
					lastTurn = foxRunner.turnDir;
				}
				
				// Footsteps play only at normal time scale, so a paused or slowed game is silent.
				if (Time.timeScale == 1)
					playSuelo();
				else
					stopSuelo();
			}else if ( foxRunner.saltando == true){
				
				// Outside a boost, if vertical velocity is above -1 and salto has passed 0.5 s,
				// the jump clip is rewound to its start.
				if (!foxRunner.isBoost)
					if (controller.velocity.y > -1 && animationTarget["salto"].time > 0.5f)
						animationTarget["salto"].time = 0;
					
				animationTarget["salto"].speed = 1;
				animationTarget.CrossFade("salto",0.1f);
				
				stopSuelo();
			
				if (!oncejump){
					oncejump = true;
					jumpS.Play();
					// Random.value exceeds 0.9 about one time in ten, so roughly one jump in ten
					// also plays the voice clip.
					if (Random.value > 0.9f){
						jumpVoiceS.Play();
					}
					
				}
				
				shouldRun = true;
			}
		}   
	}
	
	/// <summary>
	/// A non-zero madera value overrides scene and grass. Each branch stops the other sources and
	/// starts its own only if it is not already playing, so calling this every frame keeps one loop
	/// going without restarting it.
	/// </summary>
	public virtual void playSuelo (){
		
		if (isNavidad){
			if (pisadasTierra.isPlaying == false){
				pisadasTierra.Play();
			}
		}else{
			if (foxRunner.madera != 0) {
					
					
					if (pisadasHierva.isPlaying) pisadasHierva.Stop();
					if (pisadasTierra.isPlaying) pisadasTierra.Stop();
					if (pisadasAsfalto.isPlaying) pisadasAsfalto.Stop();
					if (pisadasAgua.isPlaying) pisadasAgua.Stop();
			
					if (pisadasMadera.isPlaying == false){
						pisadasMadera.Play();
					}
			
					
				}else if (scene == 1 && foxRunner.grass == false){
					
					
					if (pisadasMadera.isPlaying) pisadasMadera.Stop();
					if (pisadasHierva.isPlaying) pisadasHierva.Stop(); 
					if (pisadasAsfalto.isPlaying) pisadasAsfalto.Stop();
					if (pisadasAgua.isPlaying) pisadasAgua.Stop();
					
					if (pisadasTierra.isPlaying == false){
						pisadasTierra.Play();
					}
				}else if (scene == 1 && foxRunner.grass == true){
				
				
					if (pisadasMadera.isPlaying) pisadasMadera.Stop();
					if (pisadasTierra.isPlaying) pisadasTierra.Stop();  
					if (pisadasAsfalto.isPlaying) pisadasAsfalto.Stop();
					if (pisadasAgua.isPlaying) pisadasAgua.Stop();
					
					if (pisadasHierva.isPlaying == false){
						pisadasHierva.Play();
					}
				}else if (scene == 2 && foxRunner.deslizando == false && foxRunner.rugby == false){
				
					
					if (pisadasMadera.isPlaying) pisadasMadera.Stop();
					if (pisadasHierva.isPlaying) pisadasHierva.Stop();
					if (pisadasTierra.isPlaying) pisadasTierra.Stop();
					if (pisadasAgua.isPlaying) pisadasAgua.Stop();
					
					if (pisadasAsfalto.isPlaying == false){
						pisadasAsfalto.Play();
					}
				}else if(scene == 2 && foxRunner.deslizando == true && foxRunner.rugby == false){
					
					if (pisadasMadera.isPlaying) pisadasMadera.Stop();
					if (pisadasHierva.isPlaying) pisadasHierva.Stop();
					if (pisadasTierra.isPlaying) pisadasTierra.Stop();
					if (pisadasAsfalto.isPlaying) pisadasAsfalto.Stop();
					
					if (pisadasAgua.isPlaying == false){
						pisadasAgua.Play();
					}
				}else if (scene == 2 && foxRunner.rugby == true){
					
					if (pisadasMadera.isPlaying) pisadasMadera.Stop();
					if (pisadasTierra.isPlaying) pisadasTierra.Stop();
					if (pisadasAsfalto.isPlaying) pisadasAsfalto.Stop();
					if (pisadasAgua.isPlaying) pisadasAgua.Stop();
					
					if (pisadasHierva.isPlaying == false){
						pisadasHierva.Play();
					}
				}
		}
	}
	/// <summary>
	/// Called on hits, tackles, slides, jumps and whenever the time scale is not 1; it stops only
	/// the sources that exist in the current mode.
	/// </summary>
	public virtual void stopSuelo() {
		
		
		if (isNavidad){
			if (pisadasTierra.isPlaying){
				pisadasTierra.Stop();
			}
		}else{
			if (pisadasMadera.isPlaying){
				pisadasMadera.Stop();
			}
			if (pisadasHierva.isPlaying){
				pisadasHierva.Stop(); 
			}
			if (pisadasTierra.isPlaying){
				
				pisadasTierra.Stop();
			}
			if (pisadasAsfalto.isPlaying){
				pisadasAsfalto.Stop();
			}
			if (pisadasAgua.isPlaying){
				pisadasAgua.Stop();
			}	
		}
		
	}
	
	public virtual void setPitch(){
		if (isNavidad){
			pisadasTierra.pitch = pitch;
		}else{
			pisadasMadera.pitch = pitch;
			pisadasHierva.pitch = pitch;
			pisadasTierra.pitch = pitch;
			pisadasAsfalto.pitch = pitch;
			pisadasAgua.pitch = pitch;
		}
	}
	
	
}
