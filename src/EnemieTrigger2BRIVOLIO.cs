/*
 * Works like the first enemy trigger, but the enemy chases the Collision_Node object every frame
 * instead of a fixed point and plays the "patada" animation. StartMoving runs in three phases: it
 * chases while capsuleChoque.attack is true, then does either a shield knock-back or 0.5 s more of
 * chasing, then moves along the enemy's forward axis for 1 s. Unless foxRunner.placaje is set, it
 * then adds to the global score, and resetState restores the starting pose and clears attack.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemieTrigger2BRIVOLIO : MonoBehaviour
{
	private FoxfRunner foxRunner;

	private GameObject pJTemp;

	private Transform enemy;

	private Transform slowMotion;

	private bool attack;

	private Vector3 direction_;

	private Vector3 tempDirection_;

	private Animation animationTarget;

	private Transform poli;

	public CapsuleEnemyBRIVOLIO2 capsuleChoque;

	private Transform collision_Node;

	/// <summary>
	/// Integer speed that must equal the fox speed for an attack and that also selects the chase
	/// speed in StartMoving.
	/// </summary>
	public int velocity;

	private AudioSource escudoHitSound;

	private Vector3 originalPos;

	private Quaternion originalRot;

	private bool isGlobalMode;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	public virtual void Start()
	{
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if ((bool)gameObject)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
		}
		escudoHitSound = (AudioSource)GameObject.FindWithTag("shieldHit").GetComponent(typeof(AudioSource));
		enemy = base.transform.parent.Find("Capsule");
		slowMotion = enemy.Find("CapsuleSlowMotion");
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		// Looked up by name once; StartMoving steers toward its live position, so the enemy
		// follows it as it moves.
		collision_Node = GameObject.Find("Collision_Node").transform;
		poli = enemy.Find("Malo02");
		animationTarget = (Animation)base.transform.parent.Find("Capsule").transform.Find("Malo02").GetComponent(typeof(Animation));
		animationTarget["idle"].speed = 0.1f;
		animationTarget.Play("idle");
		originalPos = enemy.position;
		originalRot = enemy.rotation;
		pJTemp = new GameObject("PJTemp");
	}

	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			if (foxRunner.speed >= 32 || foxRunner.isInvisibleBoostBrivolio)
			{
				if (enemy.gameObject.active)
				{
					enemy.gameObject.active = false;
					slowMotion.gameObject.active = false;
					yield return new WaitForSeconds(1.5f);
					enemy.gameObject.active = true;
					slowMotion.gameObject.active = true;
				}
			}
			else
			{
				if (!Mathf.Approximately(foxRunner.speed, velocity))
				{
					yield break;
				}
				pJTemp.transform.parent = base.transform;
				pJTemp.transform.position = other.transform.position;
				capsuleChoque.attack = true;
				StartCoroutine(StartMoving());
			}
		}
	}

	public virtual System.Collections.IEnumerator StartMoving()
	{
		tempDirection_ = pJTemp.transform.position + base.transform.right * 8f;
		animationTarget.CrossFade("patada", 0.1f);
		int num2 = default(int);
		// Chase speed is 15 for velocity 15, 10 for 20, 25 or 30, and 0 for anything else, which
		// leaves the enemy standing still.
		if (velocity == 15)
		{
			num2 = 15;
		}
		else if (velocity == 20)
		{
			num2 = 10;
		}
		else if (velocity == 25)
		{
			num2 = 10;
		}
		else if (velocity == 30)
		{
			num2 = 10;
		}
		while (capsuleChoque.attack)
		{
			direction_ = collision_Node.position - enemy.position;
			direction_.Normalize();
			direction_.y = 0;
			enemy.position = enemy.position + direction_ * Time.deltaTime * (float)num2;
			yield return new WaitForEndOfFrame();
		}
		int num3 = default(int);
		float num4 = default(float);
		float num5 = default(float);
		// num3 sets the direction and scale of the final push: -5 with a shield means 75 units per
		// second backwards, and 1 without a shield means 15 units per second forwards after the
		// extra chase.
		if (foxRunner.escudo)
		{
			num3 = -5;
			escudoHitSound.Play();
		}
		else
		{
			num3 = 1;
			num4 = Time.realtimeSinceStartup;
			num5 = Time.realtimeSinceStartup;
			while (num5 - num4 < 0.5f)
			{
				direction_ = collision_Node.position - enemy.position;
				direction_.Normalize();
				direction_.y = 0;
				enemy.position = enemy.position + direction_ * Time.deltaTime * (float)num2;
				yield return null;
				num5 = Time.realtimeSinceStartup;
			}
		}
		// Timed with realtimeSinceStartup, so the phase lasts 1 s of wall-clock time while each
		// step's distance still scales with Time.deltaTime.
		num4 = Time.realtimeSinceStartup;
		num5 = Time.realtimeSinceStartup;
		while (num5 - num4 < 1f)
		{
			enemy.position = enemy.position + enemy.forward * Time.deltaTime * 15f * (float)num3;
			yield return null;
			num5 = Time.realtimeSinceStartup;
		}
		if (!foxRunner.placaje)
		{
			if (isGlobalMode)
			{
				globalScoreBRIVOLIO.malos = checked(globalScoreBRIVOLIO.malos + 1);
			}
			resetState();
		}
	}

	public virtual void playHit()
	{
		if (escudoHitSound.isPlaying)
		{
			escudoHitSound.Stop();
			escudoHitSound.volume = (float)1;
		}
		escudoHitSound.Play();
		while (escudoHitSound.isPlaying)
		{
			escudoHitSound.volume = escudoHitSound.volume - 0.3f * Time.deltaTime;
			if (!(escudoHitSound.volume > (float)0))
			{
				escudoHitSound.Stop();
			}
		}
	}

	public virtual void resetState()
	{
		// Cross-fades back to idle; clearing attack also ends any chase loop still running in
		// StartMoving.
		animationTarget.CrossFade("idle", 0.1f);
		enemy.position = originalPos;
		enemy.rotation = originalRot;
		capsuleChoque.attack = false;
	}

	public virtual void Main()
	{
	}
}
