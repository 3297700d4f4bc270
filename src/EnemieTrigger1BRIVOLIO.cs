/*
 * Drives one enemy that lunges at the player when the player enters this trigger. OnTriggerEnter
 * reacts only to layer 8. At fox speed 32 or more, or during the invisible boost, it hides the
 * enemy for 1.5 s. Otherwise, if the fox speed equals velocity, it drops a marker at the player's
 * position and the rail's height, sets capsulaChoque.attack and starts StartMoving. StartMoving
 * moves the enemy while attack stays true and then applies a shield knock-back. Unless
 * foxRunner.placaje is set, it then counts the enemy in the global score and calls resetState.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemieTrigger1BRIVOLIO : MonoBehaviour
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

	public CapsuleEnemyBRIVOLIO1 capsulaChoque;

	private Transform rail;

	private AudioSource escudoHitSound;

	public float velocity;

	private Vector3 originalPos;

	private Quaternion originalRot;

	private bool isGlobalMode;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	public virtual void Start()
	{
		// Global mode is on only when an object tagged ScoreGlobalBRIVOLIO exists; without it the
		// score counter is never touched.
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
		rail = GameObject.FindWithTag("FoxTag").transform.Find("Rail");
		poli = enemy.Find("Malo01");
		animationTarget = (Animation)poli.GetComponent(typeof(Animation));
		animationTarget["idle"].speed = 0.1f;
		animationTarget.Play("idle");
		// One marker object per trigger, reused on every attack and reparented to this trigger
		// when an attack begins.
		pJTemp = new GameObject("PJTemp");
		originalPos = enemy.position;
		originalRot = enemy.rotation;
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
				// Only an exact speed match starts an attack; any other speed under 32 is ignored.
				if (!Mathf.Approximately(foxRunner.speed, velocity))
				{
					yield break;
				}
				pJTemp.transform.parent = base.transform;
				pJTemp.transform.position = other.transform.position;
				float num = rail.position.y;
				Vector3 vector = pJTemp.transform.position;
				vector.y = num;
				pJTemp.transform.position = vector;
				capsulaChoque.attack = true;
				StartCoroutine(StartMoving());
			}
		}
	}

	public virtual void resetState()
	{
		animationTarget.Play("idle");
		enemy.position = originalPos;
		enemy.rotation = originalRot;
		capsulaChoque.attack = false;
	}

	public virtual System.Collections.IEnumerator StartMoving()
	{
		float num = default(float);
		float num2 = default(float);
		// Maps velocity to a lead distance along the trigger's right axis and a run speed, so 15
		// gives 8 and 15 and 30 gives 17 and 12. Any other value leaves both at 0, so the enemy
		// stays put until attack is cleared.
		if (velocity == 15f)
		{
			num = 8f;
			num2 = 15f;
		}
		else if (velocity == 20f)
		{
			num = 10f;
			num2 = 15f;
		}
		else if (velocity == 25f)
		{
			num = 12f;
			num2 = 15f;
		}
		else if (velocity == 30f)
		{
			num = 17f;
			num2 = 12f;
		}
		tempDirection_ = pJTemp.transform.position + base.transform.right * num;
		animationTarget["tirarse"].speed = (float)1;
		animationTarget.Play("tirarse");
		animationTarget.Play("tirarse");
		animationTarget.Play("tirarse");
		bool once = true;
		bool exit = false;
		while (capsulaChoque.attack && !exit)
		{
			direction_ = tempDirection_ - enemy.position;
			direction_.Normalize();
			direction_.y = 0;
			// After normalising, the vector has length 1 unless the target is nearly on, above or
			// below the enemy, so this early exit fires only when the enemy has almost reached it
			// horizontally.
			if (direction_.sqrMagnitude < 0.0025f)
			{
				exit = true;
			}
			enemy.position = enemy.position + direction_ * Time.deltaTime * num2;
			if (once)
			{
				enemy.forward = direction_;
				once = false;
			}
			yield return new WaitForEndOfFrame();
		}
		int num3 = default(int);
		// Knock-back applies only when attack was cleared while the fox has its shield; num3 = -5
		// sends the enemy backward at 75 units per second for 1.5 real-time seconds.
		if (foxRunner.escudo && !capsulaChoque.attack)
		{
			escudoHitSound.Play();
			num3 = -5;
			float num4 = Time.realtimeSinceStartup;
			float num5 = Time.realtimeSinceStartup;
			while (num5 - num4 < 1.5f)
			{
				enemy.position = enemy.position + enemy.forward * Time.deltaTime * 15f * (float)num3;
				yield return null;
				num5 = Time.realtimeSinceStartup;
			}
		}
		if (!foxRunner.placaje)
		{
			if (isGlobalMode)
			{
				globalScoreBRIVOLIO.malos = checked(globalScoreBRIVOLIO.malos + 1);
			}
			yield return new WaitForSeconds(0.5f);
			animationTarget["idle"].speed = 0.1f;
			animationTarget.Play("idle");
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
		// The fade runs without yielding, so it completes inside this single call while
		// Time.deltaTime stays fixed.
		while (escudoHitSound.isPlaying)
		{
			escudoHitSound.volume = escudoHitSound.volume - 0.3f * Time.deltaTime;
			if (!(escudoHitSound.volume > (float)0))
			{
				escudoHitSound.Stop();
			}
		}
	}

	public virtual void Main()
	{
	}
}
