/*
 * Declares the fox's shared state as public fields and a set of virtual methods whose bodies here
 * do nothing or return a default. Other components look the fox up by the "FoxTag" tag, cast it to
 * this base, then read flags such as placaje, isIman or success and call methods on it, so only an
 * override in the subclass gives those calls any effect. Each coroutine here ends on its first
 * step, getDistance gives 0 and number_zeros ignores its length.
 */
using UnityEngine;
using System.Collections;

// The runner's state and the methods that the fox (FoxfRunnerBrivolio) fills: triggers, power-ups and enemies
// reach the fox through this base.
[System.Serializable]
public class FoxfRunner : MonoBehaviour {

	// movimiento
	public float speed;
	public float original_speed;
	public float gravity;
	public float jumpSpeed;
	public float velocityJump;
	public float velocidad_giro;
	public float corrienteAire;
	public float waitInit;
	public float accX;
	public float accY;
	public float accZ;
	public float xDesliz;
	public float previousXdir;
	public float isDownTime;
	public float mdistance;
	public Vector3 direction_;
	public Vector3 dirDesliz;
	public Vector3 curva;

	// estados
	public bool saltando;
	public bool isDown;
	public bool deslizando;
	public bool saltarB;
	public bool agacharseB;
	public bool stopDesliz;
	/// <summary>
	/// EnergyBrivolio sets this when energy reaches zero, and drains energy only while it is false.
	/// </summary>
	public bool placaje;
	/// <summary>
	/// qa.isEscudo reports this flag, while the shield coroutine there only calls
	/// ActiveGraphicEscudo and DesActiveGraphicEscudo.
	/// </summary>
	public bool escudo;
	public bool turbing;
	public bool isBoost;
	/// <summary>
	/// While true, imanBrivolio ignores the fox entering its pickup.
	/// </summary>
	public bool isIman;
	/// <summary>
	/// While true, fantasmaBrivolio ignores the fox entering its pickup, so a second ghost pickup
	/// does nothing during the first.
	/// </summary>
	public bool isInvisibleBoostBrivolio;
	public bool isTurboAvalible;
	public bool isSumando;
	public bool isAcelerateField;
	public bool isDeAcelerateField;
	public bool isChoqueMalo1;
	public bool isChoqueMalo2;
	public bool isChoqueMalo3;
	public bool inHueco;
	public bool inCurva;
	public bool firstCurva;
	public bool doSlerp;
	public bool grass;
	public bool rugby;
	public int madera;
	public bool dontChangeTrack;
	public bool changeControls;
	/// <summary>
	/// TriggerFinishStage sets this just before calling writeScores.
	/// </summary>
	public bool success;
	public bool onceScore;
	public bool isMobile;
	public bool isAndroid;
	public bool isGyro;
	public bool contadorAvalible;

	// ordenes de triggers y tutoriales
	public bool forceSalto;
	public bool forceAgacho;
	public bool forceBoost;
	public bool invalidateControlls;
	public bool invalidateSalto;
	public bool invalidateAgacho;
	public bool invalidateBoost;
	public bool invalidateLeft;
	public bool invalidateRight;

	// puntos del recorrido y nodos
	public Transform points;
	public int numPoints;
	public int currentNumPoint;
	public Transform rail;
	public Transform collision_node;
	public CharacterController controller;
	public TouchesGestures controllTouches;
	public Camera cam;
	public puntSprites contadorZ;

	// efectos y sonidos
	public GameObject boostPart;
	public GameObject turboEffect;
	public GameObject escudoGO;
	public GameObject imanGO;
	public GameObject controlsGO;
	public AudioSource turboInSound;
	public AudioSource turboOutSound;
	public AudioSource turboLoopSound;
	public AudioSource finishSound;

	public virtual void Start() { }
	public virtual void Update() { }
	public virtual void move() { }
	public virtual void move_railCamera() { }
	public virtual void setDeslizando() { }
	public virtual Vector3 getDirection_() { return direction_; }
	/// <summary>
	/// Always 0 here; a caller gets a real distance only from an override.
	/// </summary>
	public virtual float getDistance() { return 0; }
	/// <summary>
	/// Only concatenates: number_zeros(7, 3) gives "7", not "007", unless an override pads it.
	/// </summary>
	public virtual string number_zeros(object number, int length) { return string.Empty + number; }
	public virtual void writeScores() { }
	public virtual void enterCorriente(float corriente) { }
	public virtual void enterCorrienteOFF() { }
	public virtual void setUpFantasma() { }
	/// <summary>
	/// fantasmaBrivolio starts this on the fox itself when the ghost's time runs out.
	/// </summary>
	public virtual IEnumerator setDownFantasma() { yield break; }
	public virtual void setUpBoost() { }
	public virtual IEnumerator setDownBoost() { yield break; }
	public virtual IEnumerator plusFiveSpeed() { yield break; }
	public virtual IEnumerator aumentarVelocidad() { yield break; }
	public virtual void ActiveGraphicEscudo() { }
	public virtual void DesActiveGraphicEscudo() { }
	/// <summary>
	/// Iman and imanBrivolio each pair this with DesActivateIman after their wait.
	/// </summary>
	public virtual void ActivateIman() { }
	public virtual void DesActivateIman() { }
	public virtual void ActivateChangeControls() { }
	public virtual void DesActivateChangeControls() { }
	public virtual void activateAgility() { }
	public virtual void DesactivateAgility() { }
	public virtual void changeDeslizUP() { }
	public virtual void changeDeslizDOWN() { }
	public virtual IEnumerator acelerateField() { yield break; }
	public virtual IEnumerator decelerateField() { yield break; }
	public virtual IEnumerator waitToPlayLoop() { yield break; }
	public virtual IEnumerator retrasoSalto() { yield break; }
	public virtual IEnumerator waitAndJump() { yield break; }
	public virtual IEnumerator startSnowTrail() { yield break; }
	public virtual IEnumerator lanzaBolasMode() { yield break; }
	public virtual IEnumerator stopBolasMode() { yield break; }
	public virtual IEnumerator CheckMissions() { yield break; }
	public virtual IEnumerator seeCompletedlogo() { yield break; }
	public virtual void Main() { }
}
