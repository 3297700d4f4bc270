/*
 * Drives the fox mesh's Animation and its footstep audio every frame from FoxfRunner's state
 * flags. Start derives a scene group from a global or local score object, caches the child sound
 * sources, and finds the mesh and runner by tag. Update picks one animation by fixed priority: hit
 * reactions, tackle, slide, grounded run, then jump. playSuelo keeps at most one surface-matching
 * footstep source playing. stopSuelo silences all five whenever the fox is not running on the
 * ground.
 */
using System;

[Serializable]
public class AnimationFox : UnityEngine.MonoBehaviour
{
	private UnityEngine.Animation animationTarget;

	private UnityEngine.GameObject foxMalla;

	private UnityEngine.Transform foxRunnerNode;

	private FoxfRunner foxRunner;

	private UnityEngine.CharacterController controller;

	private UnityEngine.AudioSource pisadasHierva;

	private UnityEngine.AudioSource pisadasTierra;

	private UnityEngine.AudioSource pisadasAsfalto;

	private UnityEngine.AudioSource pisadasAgua;

	private UnityEngine.AudioSource pisadasMadera;

	private UnityEngine.AudioSource jumpS;

	/// <summary>
	/// oncejump and oncedesliz let the jump and slide sounds fire once per jump or slide instead of
	/// every frame.
	/// </summary>
	private bool oncejump;

	private bool oncedesliz;

	private UnityEngine.AudioSource jumpVoiceS;

	private UnityEngine.AudioSource deslizS;

	private UnityEngine.AudioSource ouchS;

	private bool ouchOne;

	/// <summary>
	/// Scene group is 1 for scene numbers up to 10 and 2 above that. It stays 0 when neither score
	/// object exists, and then only pisadasMadera can play.
	/// </summary>
	private int scene;

	public float pitch;

	public AnimationFox()
	{
		pitch = 1;
	}

	public virtual void Start()
	{
		UnityEngine.GameObject gameObject = UnityEngine.GameObject.FindWithTag("ScoreManager");
		if ((bool) gameObject)
		{
			ScoreManagerGlobal scoreManagerGlobal = (ScoreManagerGlobal) gameObject.transform.GetComponent(typeof(ScoreManagerGlobal));
			int num = scoreManagerGlobal.sceneToLoad;
			// For example, sceneToLoad 10 gives group 1 and 11 gives group 2.
			if (num <= 10)
			{
				scene = 1;
			}
			else
			{
				scene = 2;
			}
		}
		else
		{
			UnityEngine.GameObject gameObject2 = UnityEngine.GameObject.FindWithTag("ScoreLocal");
			if ((bool) gameObject2)
			{
				StageScore stageScore = (StageScore) gameObject2.transform.GetComponent(typeof(StageScore));
				int num2 = stageScore.numSceneEditor;
				if (num2 <= 10)
				{
					scene = 1;
				}
				else
				{
					scene = 2;
				}
			}
		}
		pisadasHierva = (UnityEngine.AudioSource) this.transform.Find("pisadaHierva").GetComponent(typeof(UnityEngine.AudioSource));
		pisadasTierra = (UnityEngine.AudioSource) this.transform.Find("pisadaTierra").GetComponent(typeof(UnityEngine.AudioSource));
		pisadasAsfalto = (UnityEngine.AudioSource) this.transform.Find("pisadaAsfalto").GetComponent(typeof(UnityEngine.AudioSource));
		pisadasAgua = (UnityEngine.AudioSource) this.transform.Find("pisadaAgua").GetComponent(typeof(UnityEngine.AudioSource));
		pisadasMadera = (UnityEngine.AudioSource) this.transform.Find("pisadaMadera").GetComponent(typeof(UnityEngine.AudioSource));
		jumpS = (UnityEngine.AudioSource) this.transform.Find("jumpSound").GetComponent(typeof(UnityEngine.AudioSource));
		jumpVoiceS = (UnityEngine.AudioSource) this.transform.Find("jumpVoiceSound").GetComponent(typeof(UnityEngine.AudioSource));
		deslizS = (UnityEngine.AudioSource) this.transform.Find("deslizSound").GetComponent(typeof(UnityEngine.AudioSource));
		foxMalla = UnityEngine.GameObject.FindWithTag("FoxMalla");
		animationTarget = (UnityEngine.Animation) foxMalla.GetComponent(typeof(UnityEngine.Animation));
		foxRunnerNode = UnityEngine.GameObject.FindWithTag("FoxTag").transform;
		foxRunner = (FoxfRunner) foxRunnerNode.GetComponent(typeof(FoxfRunner));
		controller = (UnityEngine.CharacterController) foxRunnerNode.Find("Collision_Node").GetComponent(typeof(UnityEngine.CharacterController));
		// Every clip loops by default. The slide, jump and three hit clips then hold their last
		// frame instead of restarting.
		animationTarget.wrapMode = UnityEngine.WrapMode.Loop;
		animationTarget["desliz"].wrapMode = UnityEngine.WrapMode.ClampForever;
		animationTarget["salto"].wrapMode = UnityEngine.WrapMode.ClampForever;
		animationTarget["malo3_golpe_fix"].wrapMode = UnityEngine.WrapMode.ClampForever;
		animationTarget["malo2_golpe"].wrapMode = UnityEngine.WrapMode.ClampForever;
		animationTarget["malo1_golpeb"].wrapMode = UnityEngine.WrapMode.ClampForever;
		// This speed of 3 lasts only until the first grounded Update sets 0.8, or 1 while turbing.
		animationTarget["corre"].speed = 3f;
		animationTarget.CrossFade("corre", 0.1f);
	}

	public virtual void Update()
	{
		setPitch();
		// The else-if chain sets priority: malo3 over malo2 over malo1 over placaje. Hits
		// crossfade in 0.02 seconds, against 0.1 elsewhere.
		if (foxRunner.isChoqueMalo3)
		{
			animationTarget["malo3_golpe_fix"].speed = 1.8f;
			animationTarget.CrossFade("malo3_golpe_fix", 0.02f);
			stopSuelo();
		}
		else if (foxRunner.isChoqueMalo2)
		{
			animationTarget["malo2_golpe"].speed = 1.8f;
			animationTarget.CrossFade("malo2_golpe", 0.02f);
			stopSuelo();
		}
		else if (foxRunner.isChoqueMalo1)
		{
			animationTarget["malo1_golpeb"].speed = 1.8f;
			animationTarget.CrossFade("malo1_golpeb", 0.02f);
			stopSuelo();
		}
		else if (foxRunner.placaje)
		{
			stopSuelo();
		}
		else
		{
			// If the fox is airborne and not saltando, no branch matches, so the current clip and
			// footsteps carry on.
			if (!foxRunner.isDown)
			{
				// Clearing the flag whenever the fox is not down re-arms the slide sound for the
				// next slide.
				oncedesliz = false;
			}
			if (foxRunner.isDown)
			{
				animationTarget["desliz"].speed = 1f;
				animationTarget.CrossFade("desliz", 0.1f);
				stopSuelo();
				if (!oncedesliz)
				{
					oncedesliz = true;
					deslizS.Play();
				}
			}
			else if (controller.isGrounded)
			{
				oncejump = false;
				if (!foxRunner.turbing)
				{
					animationTarget["corre"].speed = 0.8f;
				}
				if (foxRunner.turbing)
				{
					animationTarget["corre"].speed = 1f;
				}
				animationTarget.CrossFade("corre", 0.1f);
				// Footsteps need a time scale of exactly 1, so a paused or slowed game silences
				// them.
				if ((double) UnityEngine.Time.timeScale == 1)
				{
					playSuelo();
				}
				else
				{
					stopSuelo();
				}
			}
			else if (foxRunner.saltando)
			{
				// While rising, or falling slower than 1 unit per second, past 0.5 seconds of the
				// clip, the jump clip rewinds. For example, time 0.6 at vertical speed 2 restarts
				// it, while speed -3 lets it play on and clamp.
				if (!(controller.velocity.y <= (double) -1) && !(animationTarget["salto"].time <= 0.5f))
				{
					animationTarget["salto"].time = 0f;
				}
				animationTarget["salto"].speed = 1f;
				animationTarget.CrossFade("salto", 0.1f);
				stopSuelo();
				if (!oncejump)
				{
					oncejump = true;
					jumpS.Play();
					// Random.value lies between 0 and 1, so the voice plays on roughly one jump in
					// ten.
					if (!(UnityEngine.Random.value <= 0.9f))
					{
						jumpVoiceS.Play();
					}
				}
			}
		}
	}

	public virtual void playSuelo()
	{
		// A nonzero madera beats every other surface. Each branch stops the other four sources and
		// starts its own only when idle, so the loop isn't restarted every frame.
		if (foxRunner.madera != 0)
		{
			if (pisadasHierva.isPlaying)
			{
				pisadasHierva.Stop();
			}
			if (pisadasTierra.isPlaying)
			{
				pisadasTierra.Stop();
			}
			if (pisadasAsfalto.isPlaying)
			{
				pisadasAsfalto.Stop();
			}
			if (pisadasAgua.isPlaying)
			{
				pisadasAgua.Stop();
			}
			if (!pisadasMadera.isPlaying)
			{
				pisadasMadera.Play();
			}
		}
		else if (scene == 1 && !foxRunner.grass)
		{
			if (pisadasMadera.isPlaying)
			{
				pisadasMadera.Stop();
			}
			if (pisadasHierva.isPlaying)
			{
				pisadasHierva.Stop();
			}
			if (pisadasAsfalto.isPlaying)
			{
				pisadasAsfalto.Stop();
			}
			if (pisadasAgua.isPlaying)
			{
				pisadasAgua.Stop();
			}
			if (!pisadasTierra.isPlaying)
			{
				pisadasTierra.Play();
			}
		}
		else if (scene == 1 && foxRunner.grass)
		{
			if (pisadasMadera.isPlaying)
			{
				pisadasMadera.Stop();
			}
			if (pisadasTierra.isPlaying)
			{
				pisadasTierra.Stop();
			}
			if (pisadasAsfalto.isPlaying)
			{
				pisadasAsfalto.Stop();
			}
			if (pisadasAgua.isPlaying)
			{
				pisadasAgua.Stop();
			}
			if (!pisadasHierva.isPlaying)
			{
				pisadasHierva.Play();
			}
		}
		else if (scene == 2 && !foxRunner.deslizando && !foxRunner.rugby)
		{
			// In scene group 2, rugby wins over deslizando. Rugby plays pisadasHierva, deslizando
			// alone plays pisadasAgua, and neither flag gives pisadasAsfalto.
			if (pisadasMadera.isPlaying)
			{
				pisadasMadera.Stop();
			}
			if (pisadasHierva.isPlaying)
			{
				pisadasHierva.Stop();
			}
			if (pisadasTierra.isPlaying)
			{
				pisadasTierra.Stop();
			}
			if (pisadasAgua.isPlaying)
			{
				pisadasAgua.Stop();
			}
			if (!pisadasAsfalto.isPlaying)
			{
				pisadasAsfalto.Play();
			}
		}
		else if (scene == 2 && foxRunner.deslizando && !foxRunner.rugby)
		{
			if (pisadasMadera.isPlaying)
			{
				pisadasMadera.Stop();
			}
			if (pisadasHierva.isPlaying)
			{
				pisadasHierva.Stop();
			}
			if (pisadasTierra.isPlaying)
			{
				pisadasTierra.Stop();
			}
			if (pisadasAsfalto.isPlaying)
			{
				pisadasAsfalto.Stop();
			}
			if (!pisadasAgua.isPlaying)
			{
				pisadasAgua.Play();
			}
		}
		else if (scene == 2 && foxRunner.rugby)
		{
			if (pisadasMadera.isPlaying)
			{
				pisadasMadera.Stop();
			}
			if (pisadasTierra.isPlaying)
			{
				pisadasTierra.Stop();
			}
			if (pisadasAsfalto.isPlaying)
			{
				pisadasAsfalto.Stop();
			}
			if (pisadasAgua.isPlaying)
			{
				pisadasAgua.Stop();
			}
			if (!pisadasHierva.isPlaying)
			{
				pisadasHierva.Play();
			}
		}
	}

	public virtual void stopSuelo()
	{
		if (pisadasMadera.isPlaying)
		{
			pisadasMadera.Stop();
		}
		if (pisadasHierva.isPlaying)
		{
			pisadasHierva.Stop();
		}
		if (pisadasTierra.isPlaying)
		{
			pisadasTierra.Stop();
		}
		if (pisadasAsfalto.isPlaying)
		{
			pisadasAsfalto.Stop();
		}
		if (pisadasAgua.isPlaying)
		{
			pisadasAgua.Stop();
		}
	}

	public virtual void setPitch()
	{
		// Only the footstep sources follow pitch; the jump, voice and slide sounds keep theirs.
		pisadasMadera.pitch = pitch;
		pisadasHierva.pitch = pitch;
		pisadasTierra.pitch = pitch;
		pisadasAsfalto.pitch = pitch;
		pisadasAgua.pitch = pitch;
	}

	public virtual void Main()
	{
	}
}
