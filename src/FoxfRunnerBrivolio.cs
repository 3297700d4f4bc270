/*
 * Moves a runner along a chain of numbered point objects under a PointsToGo parent: a Rail child
 * is steered from point to point, and a Collision_Node child holding a CharacterController follows
 * it with sideways steering, jumps, slides and gravity. Start looks up scene objects by tag, hides
 * effect objects and places the runner at point001. Each Update then picks the next two points,
 * rounds corners with a moving curve target and calls move. Boost, ghost, shield, magnet and
 * agility methods set flags or show objects that move reads. Coroutines ease the camera field of
 * view, ramp speed, throw snowballs and track a sliding mission.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class FoxfRunnerBrivolio : FoxfRunner {

	/// <summary>
	/// Turns on the snow variant: Start then loads the ball sound and snowballs and starts the
	/// trail and a forced first jump, and move shows or hides the trail with ground contact.
	/// </summary>
	public bool isNavidad = false;

	public float turnDir;
	private AnimationFoxBrivolio animScriptBrivolio;

	public bool boostStateBRIVOLIO; //si esta afectado del boost brivolio
	private FoxChocaCon foxChoca;
	private DieWindow dieWin;
	/// <summary>
	/// Set by acelerateField or decelerateField once the field of view has shrunk to 60 during
	/// placaje; from then on Update returns at once and the runner stops moving.
	/// </summary>
	public bool placajeFOV;
	public bool extralife;
	public bool agility = false;
	
	private bool isGlobalMode;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private Animation mComplete;
	/// <summary>
	/// Grows by speed × 2/3 each time a slide starts; CheckMissions turns its whole-number growth
	/// into mission progress.
	/// </summary>
	private float metersSlide;
	private GameObject[] agility_halos;
	private GameObject[] agility_movs;
	
	public override void Start(){
		cam = (Camera)GameObject.FindWithTag("gameCam").GetComponent(typeof(Camera));
		
		// Halos and move effects begin hidden; activateAgility and move switch them on later.
		agility_halos = GameObject.FindGameObjectsWithTag("AgilityHalo");
		for(var i = 0; i < agility_halos.Length; i++ )
			agility_halos[i].SetActiveRecursively(false);
			
		agility_movs = GameObject.FindGameObjectsWithTag("AgilityMove");
		for(var i = 0; i < agility_movs.Length; i++ )
			agility_movs[i].SetActiveRecursively(false);


		var scoreGlobal = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		// An object tagged ScoreGlobalBRIVOLIO turns on global mode, and only then is mission
		// tracking started; an object tagged MCompleted must also exist because its Animation is
		// fetched without a check.
		if( scoreGlobal ){
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)scoreGlobal.GetComponent(typeof(scoreGlobalBRIVOLIO));
			mComplete = (Animation)GameObject.FindGameObjectWithTag("MCompleted").GetComponent(typeof(Animation));
			StartCoroutine(CheckMissions());
		}
			
		//mobile?
		isMobile = false;
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		    isMobile = true;
		    
		// Android sets both flags; move reads isAndroid to take tilt from the y axis instead of x.
		if(Application.platform == RuntimePlatform.Android){
		    isMobile = true;
		    isAndroid = true;
		}
			
		//gyro available?
		isGyro = Input.isGyroAvailable;
		
		//inicializamos die window
		dieWin = (DieWindow)GameObject.FindGameObjectWithTag("CrackedScreen").GetComponent(typeof(DieWindow));
		
		// Adquirimos los audioSouce
		var soundChecker = GameObject.FindWithTag("Sounds");		
		// Each of these children must exist under the Sounds object, because a failed Find returns
		// null and the chained GetComponent then throws.
		turboInSound   = (AudioSource) soundChecker.transform.Find("sTurboIn").GetComponent(typeof(AudioSource));
		turboOutSound  = (AudioSource) soundChecker.transform.Find("sTurboOut").GetComponent(typeof(AudioSource));
		turboLoopSound = (AudioSource) soundChecker.transform.Find("sTurboLoop").GetComponent(typeof(AudioSource));		
		finishSound    = (AudioSource) soundChecker.transform.Find("finishSound").GetComponent(typeof(AudioSource));
		
		// Particulas de turbo
		turboEffect = GameObject.FindWithTag("turboEff");
		turboEffect.SetActiveRecursively(false);
		
		// Elegimos la particula de boost part
		if( QualitySettings.currentLevel == QualityLevel.Fantastic ){
			boostPart = GameObject.FindWithTag("boostPLOW");
			var simplePart = GameObject.FindWithTag("simpleBoost");
			simplePart.SetActiveRecursively(false);
		}else{
			boostPart = GameObject.FindWithTag("simpleBoost");
			var pLowPart = GameObject.FindWithTag("boostPLOW");
			pLowPart.SetActiveRecursively(false);
		}		
		boostPart.SetActiveRecursively(false);
		
		// Desplazamiento del personje
		dirDesliz = new Vector3( 0, 0, 0);
		xDesliz = 0;
		
		// velocidad principal
		original_speed = speed;
		
		// Escudo
		escudoGO = GameObject.FindWithTag("EscudoFox");
		if( escudoGO )
			escudoGO.gameObject.SetActiveRecursively(false);
		
		// iman
		imanGO = GameObject.FindWithTag("ImanFox");
		if( imanGO )
			imanGO.gameObject.SetActiveRecursively(false);
			
		// controlsChange
		controlsGO = GameObject.FindWithTag("controlsChange");
		if( controlsGO )
			controlsGO.gameObject.SetActiveRecursively(false);
		
		// Inicializamos que no ha terminado la carrera
		success = false;
		
		// Timescale
		Time.timeScale = 1f;
		
		// Buscamos en la escena los puntos.
		points = GameObject.Find("PointsToGo").transform;
		if( points == null)
			return;

		// Calculamos el numero de puntos que habra.
		numPoints = points.childCount;
		// Points are named point001, point002 and on by number_zeros, starting at 1; Start and
		// Update read currentNumPoint + 1 and + 2, so the chain needs at least three points.
		currentNumPoint = 1;
		
		// disponibilidad del turbo
		isTurboAvalible = true;

		// Colocamos al zorro en la posicion del punto 1
		this.transform.position = points.transform.Find( "point" + number_zeros(currentNumPoint, 3) ).position;
			
		// Elevamos un poco el zorro del suelo
		var zorro = this.transform.position;
		zorro.y += 1f;
		var zPosition = this.transform.position = zorro;
		// The first heading is the vector from point001 to point002, and the rail is turned to
		// face it below.
		direction_ = points.transform.Find( "point" + number_zeros(currentNumPoint + 1, 3)).position - points.transform.Find( "point" + number_zeros(currentNumPoint, 3)).position;
		
		// Bool we are in a curva or not		
		inCurva = false;
		// firstCurva lets Update capture the corner target once per segment; inCurva stays false
		// until the rail comes near the next point.
		firstCurva = true;
		doSlerp = false;
		
		// Cogemos los diferentes nodos
		rail = this.transform.Find("Rail");
		// The rail runs along the points, and move pulls the collision node with its
		// CharacterController after it, so the two move separately.
		collision_node = this.transform.Find("Collision_Node");
		controller = (CharacterController)collision_node.GetComponent(typeof(CharacterController));
		
		// Colocamos el rail en su posicion incial mirando hacia direction_
		rail.forward = direction_;
		
		// controller touches
		controllTouches = (TouchesGestures)GameObject.Find("ControlTactil").GetComponent(typeof(TouchesGestures));
		
		// mandar salto a pincho
		forceSalto = false;
		
		// Comprobamos el contador
		var contador = (GameObject) null;
		contador = GameObject.FindGameObjectWithTag("Cont_zap");
		if( contador ){
			contadorZ = (puntSprites)contador.GetComponent(typeof(puntSprites));
			contadorAvalible = true;
		}
		
		// Obtenemos el script de la animacion del zorro
		animScriptBrivolio = (AnimationFoxBrivolio)GameObject.FindWithTag("FoxCollider").transform.GetComponent(typeof(AnimationFoxBrivolio));
		
		if( isNavidad )
			bolaSound = (AudioSource)collision_node.Find("bolaSound").GetComponent(typeof(AudioSource));
		
		foxChoca = (FoxChocaCon)GameObject.FindWithTag("FoxCollider").transform.GetComponent(typeof(FoxChocaCon));
		
		if( isNavidad )
			snowBalls = GameObject.FindGameObjectsWithTag("snowBall");
		
		if( isNavidad ){
			StartCoroutine_Auto( startSnowTrail() );
			StartCoroutine_Auto( waitAndJump() );
		}
	}
	
	/// <summary>
	/// After one second forceSalto is set; the next move call turns it into one jump press and
	/// clears it.
	/// </summary>
	public override IEnumerator waitAndJump(){
		yield return new WaitForSeconds(1f);
		forceSalto = true;
	}
	
	public override IEnumerator startSnowTrail(){
		if( isNavidad ){
			yield return new WaitForSeconds(0.1f);
			snowTrail.StartCoroutine_Auto( snowTrail.showTrail() );
			yield return new WaitForSeconds(0.1f);			
			snowTrail.StartCoroutine_Auto( snowTrail.unShow() );
			yield return new WaitForSeconds(0.1f);
			snowTrail.StartCoroutine_Auto( snowTrail.showTrail() );				
		}		
	}

	public override void setUpFantasma(){
		isInvisibleBoostBrivolio = true;
		foxChoca.EnterFantasmaBrivolioSound();
	}
	
	/// <summary>
	/// The flag is cleared only after foxChoca's exit-sound coroutine ends, so a slide that ends
	/// meanwhile does not restore the ignored layer collision in changeDeslizUP.
	/// </summary>
	public override IEnumerator setDownFantasma(){
		yield return foxChoca.StartCoroutine_Auto( foxChoca.ExitFantasmaBrivolioSound() );
		isInvisibleBoostBrivolio = false;
	}
	
	public override void setUpBoost(){
		// boostStateBRIVOLIO makes move switch turbo on in the next frame; the invisibility flag
		// also stops changeDeslizUP from restoring collisions.
		boostStateBRIVOLIO = true;
		isInvisibleBoostBrivolio = true;
		foxChoca.enterFantasmaBrivolio();
	}
	
	public override IEnumerator setDownBoost(){
		// Clearing boostStateBRIVOLIO first lets move end turbo and acelerateField stop widening
		// while foxChoca's exit coroutine is still running.
		boostStateBRIVOLIO = false;
		yield return foxChoca.StartCoroutine_Auto( foxChoca.exitFantasmaBrivolio() );
		isInvisibleBoostBrivolio = false;
	}
	
	/// <summary>
	/// Adds 1 to both speed and original_speed in five steps half a second apart. When the two are
	/// equal, both end at speed + 1; otherwise both rise by 1, so a turbo gap is kept. Example:
	/// speed 10 and base 10 go 11, 12, up to 15 for both.
	/// </summary>
	public 	override IEnumerator plusFiveSpeed(){
		var amount = 5;
		float plus = 0;
		while( plus < amount ){
			if( speed == original_speed ){
				speed += 1f;
				original_speed = speed;
			}else{
				original_speed += 1f;
				speed += 1f;
			}
			plus += 1f;
			yield return new WaitForSeconds(0.5f);
		}
	}
	
	/// <summary>
	/// Runs until stopped, adding 0.3 to speed and base every 1.2 seconds in the same way as
	/// plusFiveSpeed; that is 50 steps, or +15, per minute.
	/// </summary>
	public override IEnumerator aumentarVelocidad(){
			while( true ){
				if(speed == original_speed ){
					speed += 0.3f;
					original_speed = speed;
				}else{
					original_speed += 0.3f;
					speed += 0.3f;
				}				
				yield return new WaitForSeconds(1.2f);
			}
	}
	
	/// <summary>
	/// move adds this air current to the sideways movement after the tilt clamp, so it can push
	/// past the steering limits.
	/// </summary>
	public override void enterCorriente(float corriente){
		corrienteAire = corriente;
	}
	
	public override void enterCorrienteOFF(){
		corrienteAire = 0;
	}
	
	public override Vector3 getDirection_(){
		return	direction_;
	}
	
	/// <summary>
	/// Starts a slide by seeding xDesliz with the current sideways input, doubled by agility, and
	/// setting deslizando; move then steers with the drifting dirDesliz instead of raw input.
	/// </summary>
	public override void setDeslizando(){
		// Inicializamos la variable
		var tempAgility = 1;
		
		// Comprobamos si tenemos el mov de ir mas rapido
		if( agility )
			tempAgility = 2;
		
		var movementDir = new Vector3(0,0,0);					
		if(!isMobile)
			movementDir.x = Input.GetAxis("Horizontal") * velocidad_giro * tempAgility;
		else{
			accX = Input.acceleration.x;
			accY = Input.acceleration.y;
			accZ = Input.acceleration.z;
			// The tilt angle is atan(x / sqrt(y² + z²)), tripled and clamped to [-1, 1]. Example:
			// x 0.2, y -1 and z 0 give atan 0.2 ≈ 0.197, tripled ≈ 0.59.
			var turnDir1 = Mathf.Atan( accX / Mathf.Sqrt( accY*accY + accZ*accZ ) );
			turnDir1 *= 3;
			if(  turnDir1 > 1) turnDir1=1;
			if(  turnDir1 < -1) turnDir1=-1;		
			movementDir.x = (turnDir1) * velocidad_giro * tempAgility;
		}

		xDesliz = movementDir.x;
		deslizando = true;
	}
	
	public override void ActiveGraphicEscudo(){
		escudo = true;
		escudoGO.gameObject.SetActiveRecursively(true);
	}
	
	public override void DesActiveGraphicEscudo(){
		escudo = false;
		escudoGO.gameObject.SetActiveRecursively(false);	
	}
	
	public override void ActivateIman(){
		imanGO.gameObject.SetActiveRecursively(true);
		isIman = true;
	}
	
	public override void DesActivateIman(){
		imanGO.gameObject.SetActiveRecursively(false);
		isIman = false;	
	}
	
	public override void ActivateChangeControls(){
		controlsGO.gameObject.SetActiveRecursively(true);
	}
	
	public override void DesActivateChangeControls(){
		controlsGO.gameObject.SetActiveRecursively(false);	
	}
	
	// Persiguiendo el zorro
	private bool findNext = true;
	/// <summary>
	/// Cached targets for the current segment; Update reloads them only when findNext is set, which
	/// happens at start and after each point is passed.
	/// </summary>
	private Vector3 nextPosition;
	private Vector3 nextNextPosition;
	/// <summary>
	/// While this is set, move inverts sideways steering.
	/// </summary>
	public bool inAvalancha;
	
	public override void Update () {
		
		if(placajeFOV)
			return;
			
	    // No entramos el update si no hemos inicializado
	    if( points == null)
	    		return;
	    // Buscamos nextPosition
	    	if(findNext){
	    		// Points currentNumPoint + 1 and + 2 must exist by name: the first is the aim, and
	    		// the second is where the corner leads.
	    		nextPosition = points.transform.Find( "point" + number_zeros(currentNumPoint + 1, 3) ).position;
	    		nextNextPosition = points.transform.Find( "point" + number_zeros((currentNumPoint + 2), 3) ).position;
	    		findNext = false;
	    	}
	    	
	    // Cogemos la posicion del rail
	    var railPos = rail.position;
	    
	    // Calculamos la distancia a la hemos que llegar.
	    var railDistancia = (nextPosition - railPos).sqrMagnitude;
	    
	    // Calculamos la direccion hacia la que deberia ir el zorro o punto
	   	direction_ = nextPosition - railPos;
	   	
	    // Comprobamos si estamos cerca para entrar en curva o no
	    if(  railDistancia*Time.deltaTime < (30f - 3f)*Time.deltaTime )
	    	inCurva = true;
	   	// The rail enters a corner once its squared distance to the next point falls below 27,
	   	// about 5.2 units; deltaTime is on both sides of that test. The curve target starts at the
	   	// next point and slides toward the one after it. It moves at 1.25 × speed while its
	   	// squared offset is under half the segment's squared length, then at 0.25 × speed.
	   	// Example: on a 10-unit segment it goes fast for about 7.07 units.
	   	if( inCurva ){
	    	if( firstCurva ){
				curva = nextPosition;
				firstCurva = false;
				mdistance = (nextNextPosition - nextPosition).sqrMagnitude;
	    	}
	    	var vcurva = nextNextPosition - nextPosition;
	    	mdistance = vcurva.sqrMagnitude;
	    	vcurva.Normalize();
	    	// Aqui tenemos la posicion de curva, avanzamos la pos de curva hacia el nextNextPosition y calculamos la dir rail->curva
	    	if( (curva - nextPosition).sqrMagnitude < mdistance/2f )
	    		curva +=  vcurva * Time.deltaTime * (speed*1.25f);
	    	else
	    		curva +=  vcurva * Time.deltaTime * (speed*0.25f);
	    	// Aiming the rail at the moving target rather than at the point itself is what rounds
	    	// the corner.
	    	direction_ = curva - railPos;
	    }
	    
	   	// si la distancia al punto mas cercano es < 0.01 cogemos otro.
	   	if( inCurva )
	   	if( (curva - railPos).sqrMagnitude*Time.deltaTime < 0.01f*speed*speed*Time.deltaTime ){
		 	// The point counts as passed once the rail is within 0.1 × speed of the curve target
		 	// (squared test, deltaTime on both sides); at speed 20 that is 2 units. The resets
		 	// make the next Update load the following pair and start a new corner.
		 	currentNumPoint += 1;
		 	findNext = true;
		 	firstCurva = true;
		 	inCurva = false;
		}

	    // Normalizamos la direccion.
	    direction_.Normalize();
	
	    // Multiplicamos la direccion por la velocidad
	    direction_ = direction_ * speed;
		
		// direction_ now has length speed; move scales it by deltaTime.
		move();
	}
	
	public override void move(){
		
		// waitInit counts up to about 1.2 seconds, and sideways input stays zeroed until it
		// reaches 1.
		if( waitInit < 1.2f )
			waitInit += Time.deltaTime;
		
		// Inicializamos la variable
		var tempAgility = 1;
		
		// Comprobamos si tenemos el mov de ir mas rapido
		if( agility )
			tempAgility = 2;
		
		// 1. Calculamos x = al giro del stick.
		var movementDir = new Vector3(0,0,0);					
		// On desktop the value is axis × velocidad_giro, doubled by agility. With agility, the
		// move effects show while the result is 0.5 or more in either direction and hide below
		// that.
		if(!isMobile){
		    movementDir.x = Input.GetAxis("Horizontal") * velocidad_giro * tempAgility;
		    if( agility )
			    if( (movementDir.x < 0.5f) && (movementDir.x > -0.5f) )
					for(var i = 0; i < agility_movs.Length; i++ )
						agility_movs[i].SetActiveRecursively(false);
				else
					for(var i = 0; i < agility_movs.Length; i++ )
						agility_movs[i].SetActiveRecursively(true);
		}else{
			// On mobile, Android tilts along -y and other platforms along x, and the value is
			// tripled. Without agility it is clamped to ±1.4. With agility it is clamped to ±5,
			// the move effects show from 1 up, and the result gets ×1.2 instead of the desktop
			// doubling. Example: a tilt of 0.6 gives 1.8, clamped to 1.4 without agility.
			float turnDir2;
			if( isAndroid )
			    turnDir2 = Input.acceleration.y * -1;
			else
			    turnDir2 = Input.acceleration.x;
			turnDir2 *= 3;

			if( !agility){
				if( turnDir2 > 1.4f) turnDir2=1.4f;
				if( turnDir2 < -1.4f) turnDir2=-1.4f;
			}else{
				if( (turnDir2 < 1f) && (turnDir2 > -1f) )
					for(var i = 0; i < agility_movs.Length; i++ )
						agility_movs[i].SetActiveRecursively(false);				
				else
					for(var i = 0; i < agility_movs.Length; i++ )
						agility_movs[i].SetActiveRecursively(true);
				if( turnDir2 > 5f) turnDir2=5f;
				if( turnDir2 < -5f) turnDir2=-5f;
			}
			
			movementDir.x = (turnDir2) * velocidad_giro;			
			if( agility )
				movementDir.x = movementDir.x * 1.2f;
		}
		// The air current is added after the clamp. The startup zeroing, the avalanche inversion
		// and the side blocks below then apply to the sum in that order, so the blocks act on the
		// final sign.
		movementDir.x = movementDir.x + corrienteAire;
		
		if( waitInit < 1 || invalidateControlls )
			movementDir.x = 0;
		
		if( inAvalancha )
			movementDir.x = movementDir.x * -1;
			
		if( invalidateLeft && movementDir.x < 0 )
			movementDir.x = 0;
		if( invalidateRight && movementDir.x > 0 )
			movementDir.x = 0;
					
		// 1.5 Si estamos deslizando, el input modifica el desplazamiento del deslizamiento
		if(deslizando){
			// While sliding, input only nudges xDesliz by 0.2 per frame toward its sign, not
			// scaled by deltaTime, and the drift is clamped to ±4; the side blocks then apply to
			// the drift.
			var tempXdesliz = 0.2f;
			if( movementDir.x > 0)
				xDesliz += tempXdesliz;
			if( movementDir.x < 0)
				xDesliz -= tempXdesliz;

			if( xDesliz > 4) xDesliz = 4f;
			if( xDesliz < -4) xDesliz = -4f;
			dirDesliz.x = xDesliz;

			// 1.6 En placaje no me puedo desplazar a los lados
			if( invalidateLeft && dirDesliz.x < 0 )
				dirDesliz.x = 0;
			if( invalidateRight && dirDesliz.x > 0)
				dirDesliz.x = 0;
			
			dirDesliz.y = 0f;
			dirDesliz.z = 0f;
			dirDesliz = rail.TransformDirection(dirDesliz);
		}
		
		// 1.7 Si hay changeControls
		if( changeControls )
			movementDir.x = movementDir.x * -1;
		
		// 2 Transformamos el movimiento del character al punto chrWP0 
		movementDir.y = 0f;
		movementDir.z = 0f;
		// Only x is set, so the rail's TransformDirection makes it a sideways world vector.
		// changeControls inverted it after the slide drift was computed, so the drift itself is
		// not inverted.
		movementDir = rail.TransformDirection(movementDir);
		
		// Guardamos para la animacion de rotar
		turnDir = movementDir.x;
		
		// 3. Saltando y agachandonos
		saltarB = false;
		agacharseB = false;
		// GetButtonDown is true only in the frame of the press, so each press gives one jump or
		// slide request.
		if(!isMobile){
			if (Input.GetButtonDown ("Fire3")) saltarB = true;
			if (Input.GetButtonDown ("Fire2")) agacharseB = true;
		}else{
			if(controllTouches.GetSaltoPressed_()) saltarB = true;
			if(controllTouches.GetSlideDownPressed_()) agacharseB = true;
		}
		
		// Si estamos invalidados de controles paramos el salto y agacharse
		if( invalidateControlls ){
			saltarB = false;
			agacharseB = false;
		}
		
		// Si hay invalidado el salto, lo ponemos en false
		if( invalidateSalto ){
			saltarB = false;
		}

		// Si hay invalidado el agacharse, lo ponemos en false
		if( invalidateAgacho ){
			agacharseB = false;
		}
		
		// Mandados por los pinchos
		if( forceSalto){
			// Forced requests from spikes or waitAndJump come after the invalidations above, so
			// they override them, and each is used once.
			saltarB = true;
			forceSalto = false;
		}
		if( forceAgacho ){
			agacharseB = true;
			forceAgacho = false;
		}

		// 3 Si hay changeControls
		if( changeControls){
			// changeControls swaps jump and crouch after the forced requests, so those are swapped
			// too.
			var tempB = saltarB;
			var tempB2 = agacharseB;
			saltarB = tempB2;
			agacharseB = tempB;
		}

 		// 4. Aplicamos gravedad		
		if (controller.isGrounded) {
			// On the ground, vertical velocity resets to one frame of gravity, a small downward
			// pull. In the air, gravity accumulates and crouch is cleared, so a slide cannot start
			// mid-jump.
			velocityJump = 0;
			velocityJump -= gravity * Time.deltaTime;
			saltando = false;
			if( isNavidad )
				snowTrail.StartCoroutine_Auto( snowTrail.showTrail() );
		}else{
			if( isNavidad )
				snowTrail.StartCoroutine_Auto( snowTrail.unShow() );
			velocityJump -= gravity * Time.deltaTime;
			agacharseB = false;
		}
		
		// 4.1 Input para el salto
		if( !saltando && agacharseB && !isDown){
			// A slide wins over a jump when both are requested. It lasts 0.7 seconds or until
			// stopDesliz, and it adds speed × 2/3 to metersSlide, for example 10 at speed 15.
			isDown = true;
			isDownTime = 0;
			stopDesliz = false;
			changeDeslizDOWN();
			metersSlide += speed * 0.6666667f;

		}else if( !saltando && saltarB && !isDown ){
			velocityJump = jumpSpeed;
			saltando = true;
		}
		if( isDown ){
			isDownTime += Time.deltaTime;
			if( isDownTime > 0.7f || stopDesliz ){
				isDown = false;
				changeDeslizUP();
			}
		}
		
		// 4.5 Boost hability
		if( isTurboAvalible){
			// Turbo holds speed at 1.7 × original_speed every frame, so a base of 20 gives 34.
			// Effects and sounds start only when turbo goes from off to on. acelerateField is
			// started every frame but returns at once while its flag is set.
			if( (boostStateBRIVOLIO || forceBoost) && !invalidateBoost){
				if( !turbing ){
						if(boostPart){
							boostPart.SetActiveRecursively(true);
							turboEffect.SetActiveRecursively(true);
						}
						turboInSound.Play();
						turboLoopSound.Play();
				}
				turbing = true;
				speed = original_speed * 1.7f;
				StartCoroutine(acelerateField());
			}else{
				// After turbo, speed falls by 10 per second toward the base while grounded and not
				// sliding, so 34 back to 20 takes 1.4 seconds. Jumping or sliding snaps it
				// straight to the base. decelerateField is likewise started every frame and
				// guarded by its flag.
				if( turbing ){
						if(boostPart){
							boostPart.SetActiveRecursively(false);
							turboEffect.SetActiveRecursively(false);
						}
						turboLoopSound.Stop();
						turboOutSound.Play();
				}
				turbing = false;
				StartCoroutine( decelerateField() );
				isSumando = false;
				if(speed > original_speed && !saltando && !isDown )
					speed -= Time.deltaTime * 10f;
				else
				    speed = original_speed;
			}
		}else
			if( placaje )
			    StartCoroutine( decelerateField() );
		
		// 5 Mover el colliderPieNode con RAIL y Direction_ punto desfasado en la curva lo sentio
	  	var distanciaX = Vector3.Dot( rail.position, rail.forward) - Vector3.Dot( collision_node.position, rail.forward);
	  	var distanciaY = Vector3.Dot( rail.position, rail.right) - Vector3.Dot( collision_node.position, rail.right);
	  	
	  	if( Mathf.Abs(distanciaY) > 1 )
	  		grass = true;
	  	else
	  		grass = false;
	  	
	  	// The rail moves at 0.9 × direction_ when it is more than 0.3 ahead and at 1.1 × when it
	  	// is less, which keeps it near 0.3 ahead of the node; exactly 0.3 gives 1 ×.
	  	if( distanciaX > 0.3f)
	    	rail.position = rail.position + direction_ * 0.9f * Time.deltaTime;
	    else if( distanciaX < 0.3f)
	    	rail.position = rail.position + direction_ * 1.1f * Time.deltaTime;
	    else
	    	rail.position = rail.position + direction_ * Time.deltaTime;

	 	// 6. Nos movemos hacia la direction_ del rail y el input + gravedad
	 	var finalMovement = new Vector3(0,0,0);
	 	// Sideways motion, either raw steering or slide drift, is added to the rail direction.
	 	// While not jumping, a zero or upward y becomes -0.4, a steady downward push that keeps
	 	// the controller on the ground.
	 	if(!deslizando)
			finalMovement = movementDir + direction_;	
		else
			finalMovement = dirDesliz + direction_;		
	 	finalMovement.y = finalMovement.y + velocityJump;
	 	if( !saltando && finalMovement.y >= 0 )
	 	finalMovement.y = -0.4f;
		
		// 6.5 Si estamos en placaje, tiene que venir recto
		if( placaje ){
			// During placaje only the vertical part of the movement remains.
			finalMovement.x = 0;
			finalMovement.z = 0;
		}
		
		controller.Move(finalMovement * Time.deltaTime);

		// 7. Forward del rail = direction del movimiento
		if( inCurva )
			rail.forward = direction_;

		// 8. Girar el collider
	  	var forwardFloor = controller.velocity;
		// While sliding, the node faces steering plus rail direction. Otherwise it turns only when
		// horizontal speed is at least speed - 3, compared as squares.
		forwardFloor.y = 0;
	    if( deslizando)
			collision_node.forward = movementDir + direction_;
	    else if( forwardFloor.sqrMagnitude >= (speed - 3)*(speed - 3) ){
			// In slow motion, when steering has changed by under 0.1, rotation is skipped, and the
			// early return also leaves previousXdir unchanged.
			if( Time.timeScale < 1 && ( Mathf.Abs(movementDir.x - previousXdir) < 0.1f ))
				return;
			var rotTarget =	new Quaternion();
			// Outside the snow variant, boost or descent faces the full velocity so the node
			// pitches with slopes, while jumping or rising faces the flat velocity. The snow
			// variant always faces the full velocity.
			if( !isNavidad ){
				if( isBoost )
	      	    	rotTarget = Quaternion.LookRotation ( controller.velocity );
	      	    else if( saltando )
	      	    	rotTarget = Quaternion.LookRotation ( forwardFloor );
		       	else if( controller.velocity.y <= 0)
		       	    rotTarget = Quaternion.LookRotation ( controller.velocity );
		       	else
		       		rotTarget = Quaternion.LookRotation ( forwardFloor );
		    }else
	      	    	rotTarget = Quaternion.LookRotation ( controller.velocity );
	  		collision_node.rotation = rotTarget;
	  	}
		
	  	previousXdir = movementDir.x;		
	}

	/// <summary>
	/// Waits for the turbo-in sound to finish, then starts the loop only if turbo is still on.
	/// </summary>
	public override IEnumerator waitToPlayLoop(){
		while( turboInSound.isPlaying )
			yield return null;
		if( turbing )
	 		turboLoopSound.Play();
	}
		
	public override void move_railCamera(){
	}
	
	/// <summary>
	/// Left-pads the value's text with zeros up to length, and longer text is returned unchanged.
	/// Example: 7 with length 3 gives 007, and 1234 stays 1234.
	/// </summary>
	public override string number_zeros(object number, int length){
		var cadena = string.Empty + number;
		while( cadena.Length < length)
			cadena = "0" + cadena;
		return cadena;
	}
	
	/// <summary>
	/// Length of the current segment, from point currentNumPoint to the next point.
	/// </summary>
	public override float getDistance(){
    	var p = points.transform.Find( "point" + number_zeros(currentNumPoint, 3) ).position;
    	var px = points.transform.Find( "point" + number_zeros(currentNumPoint + 1, 3) ).position;
    	var distancia = (px - p).magnitude;
    	return distancia;
	}
	
	/// <summary>
	/// onceScore makes the finish sound play only once after success.
	/// </summary>
	public override void writeScores(){
		if( success && (onceScore == false)){
			onceScore = true;
			finishSound.Play();
		}
	}
	
	GameObject[] snowBalls;
	public Transform lanzaBall;
	private bool loopLanzaBolas = false;
	
	/// <summary>
	/// Waits 6.4 seconds, then repeats: it waits out placaje, plays the throw animation, and 0.2
	/// seconds later places the next snowball at lanzaBall facing the rail and runs its lanza
	/// coroutine, then pauses 1.1 seconds. The index is raised before use, so balls go 1, 2, 0 and
	/// at least three are needed. dontChangeTrack stays set until stopBolasMode's third call.
	/// </summary>
	public override IEnumerator lanzaBolasMode(){
		dontChangeTrack = true;
		loopLanzaBolas = true;
		var currentBall = 0;
		
		yield return new WaitForSeconds(6.4f);
		while( loopLanzaBolas){
			while( placaje )
				yield return null;
			
		    animScriptBrivolio.lanzaBola();

			yield return new WaitForSeconds(0.2f);
			
			bolaSound.Play();
			currentBall += 1;
			if( currentBall >= 3)
				currentBall = 0;	

			snowBalls[currentBall].transform.position = lanzaBall.position;
			snowBalls[currentBall].transform.forward = rail.forward;
			((snowBall)snowBalls[currentBall].GetComponent(typeof(snowBall))).StartCoroutine_Auto( ((snowBall)snowBalls[currentBall].GetComponent(typeof(snowBall))).lanza() );
			
			yield return new WaitForSeconds(1.1f);
		}
	}
	
	public ExtrudedMeshTrail snowTrail;
	
	private int numMotoKilled = 0;
	public GameObject maloMotoTrigger;
	
	/// <summary>
	/// The loop flag is checked only at the top of the loop, so a throw already in progress
	/// finishes. On the first two calls, the trigger is moved 20 units ahead of the rail after 4
	/// seconds and keeps its own height.
	/// </summary>
	public override IEnumerator stopBolasMode(){
		loopLanzaBolas = false;
		++numMotoKilled;
		
		if( numMotoKilled >= 3){
			dontChangeTrack = false;
			yield break;
		}
				
		yield return new WaitForSeconds(4f);
		var yFix = maloMotoTrigger.transform.position.y;
		maloMotoTrigger.transform.position = rail.position + rail.forward * 20f;
		var tempY = maloMotoTrigger.transform.position;
		tempY.y = yFix;
		var tempPosition = maloMotoTrigger.transform.position = tempY;
		
	}

	private AudioSource bolaSound;	
	
	/// <summary>
	/// Restores the collision that changeDeslizDOWN ignored, unless ghost invisibility is active,
	/// in which case it stays ignored.
	/// </summary>
	public override void changeDeslizUP(){
		if( !isInvisibleBoostBrivolio)
			Physics.IgnoreLayerCollision(8,21,false);
	}
	
	/// <summary>
	/// Has no effect during placaje.
	/// </summary>
	public override void changeDeslizDOWN(){
		if(placaje) return;
		Physics.IgnoreLayerCollision(8,21,true); //el 8 es el jugador, el 21 la plataforma ignorada
	}
	
	/// <summary>
	/// During placaje, the field of view shrinks to 60 at 3 degrees per second, and then placajeFOV
	/// halts Update. Otherwise it widens at 20 per second up to 85 while pitch rises 0.3 per
	/// second, stopping early if boost ends. Example: 68 to 85 takes 0.85 seconds and adds 0.255
	/// pitch.
	/// </summary>
	public override IEnumerator acelerateField(){
		if( placaje ){
			while( cam.fieldOfView > 60){
				cam.fieldOfView = cam.fieldOfView - Time.deltaTime*3;
				yield return null;
			}
			cam.fieldOfView = 60f;
			placajeFOV = true;
			yield break;
		}

		if(isAcelerateField)
			yield break;
	
		// Setting both flags stops either field coroutine from starting while this one runs.
		isAcelerateField = true;
		isDeAcelerateField = true;
		while( cam.fieldOfView < 85){
			if( !boostStateBRIVOLIO && !forceBoost )
				break;
			cam.fieldOfView = cam.fieldOfView + 20*Time.deltaTime;
			animScriptBrivolio.pitch = animScriptBrivolio.pitch + Time.deltaTime*0.3f;
			yield return null;
		} 
		isAcelerateField = false;
		isDeAcelerateField = false;
	}
	
	public override IEnumerator decelerateField(){
		if( placaje ){
			while( cam.fieldOfView > 60){
				cam.fieldOfView = cam.fieldOfView - Time.deltaTime*3;
				yield return null;
			}
			cam.fieldOfView = 60f;
			placajeFOV = true;
			yield break;
		}
		
		if(isDeAcelerateField)
			yield break;
			
		isDeAcelerateField = true;
		isAcelerateField = true;
		var cameraFovNormal = 68;
		// With extralife, the view widens back up to 68 at 3 per second and extralife is cleared.
		// Otherwise it narrows from above at 20 per second while pitch falls, and pitch then
		// resets to 1.
		if(extralife){
			while( cam.fieldOfView < cameraFovNormal){
				cam.fieldOfView = cam.fieldOfView + Time.deltaTime*3;
				yield return null;
			}
			cam.fieldOfView = cameraFovNormal;
			extralife = false;
			isDeAcelerateField = false;
			isAcelerateField = false;
			yield break;
		}
		while( cam.fieldOfView > cameraFovNormal){
			cam.fieldOfView = cam.fieldOfView - Time.deltaTime*20;
			animScriptBrivolio.pitch = animScriptBrivolio.pitch - Time.deltaTime*0.3f;
			yield return null;
		}
		cam.fieldOfView = cameraFovNormal;
		animScriptBrivolio.pitch = 1f;
		isDeAcelerateField = false;
		isAcelerateField = false;
	}
	
	/// <summary>
	/// Sets saltarB after 0.1 seconds and clears it one frame later.
	/// </summary>
	public override IEnumerator retrasoSalto(){
		yield return new WaitForSeconds(0.1f);
		saltarB = true;
		yield return null;
		saltarB = false;
	}
	
	/// <summary>
	/// Picks the first of the three mission slots with num 21 and estado 1 and resets its progress.
	/// After three frames, it adds the whole-meter growth of metersSlide each second. At 200 the
	/// mission is finished and the logo is shown; the loop then keeps running with no mission.
	/// </summary>
	public override IEnumerator CheckMissions() {
		var noPararMierda = true;
		genericMision mission21 = null;

		
		if( globalScoreBRIVOLIO.activeM1.num == 21 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission21 = globalScoreBRIVOLIO.activeM1;
		else if( globalScoreBRIVOLIO.activeM2.num == 21 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission21 = globalScoreBRIVOLIO.activeM2;
		else if( globalScoreBRIVOLIO.activeM3.num == 21 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission21 = globalScoreBRIVOLIO.activeM3;
		
		if( mission21 != null)
			mission21.numCompletado = 0;

		// Both values truncate the same running total, so fractions are not lost: 9.6 to 10.4 adds
		// 1, and the remaining 0.4 counts later.
		var lastmeters = (int)metersSlide;
		var plusmeters = 0;
		yield return null;
		yield return null;
		yield return null;
		while( noPararMierda ){
			plusmeters = (int)metersSlide - lastmeters;
			if( mission21 != null){
				mission21.numCompletado += plusmeters;
				if( mission21.numCompletado >= 200){
					globalScoreBRIVOLIO.finishMission( mission21 );
					StartCoroutine_Auto( seeCompletedlogo() );
					mission21 = null;
				}
			}
			lastmeters = (int)metersSlide;
			yield return new WaitForSeconds(1);
		}
	}
	
	/// <summary>
	/// Waits for any current play to end, so the logo plays again in full.
	/// </summary>
	public override IEnumerator seeCompletedlogo(){
		while( mComplete.isPlaying )
			yield return null;
		mComplete.Play();
	}
	
	public override void activateAgility(){
		for(var i = 0; i < agility_halos.Length; i++ )
			agility_halos[i].SetActiveRecursively(true);
	}
	
	/// <summary>
	/// Also hides the move effects that move may have shown.
	/// </summary>
	public override void DesactivateAgility(){
		for(var i = 0; i < agility_halos.Length; i++ )
			agility_halos[i].SetActiveRecursively(false);
		for(var i = 0; i < agility_movs.Length; i++ )
			agility_movs[i].SetActiveRecursively(false);

	}
	
	public override void Main(){
	}
}
