/*
 * On wake, plays one of two tracks at random and remembers which one.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class musicBrivolio : MonoBehaviour
{
	public AudioSource music1;

	public AudioSource music2;

	public AudioSource actualMusic;

	public virtual void Awake()
	{
		// Values above 0.5 pick music1; 0.5 or below pick music2.
		if (!(UnityEngine.Random.value <= 0.5f))
		{
			music1.Play();
			actualMusic = music1;
		}
		else
		{
			music2.Play();
			actualMusic = music2;
		}
	}

	public virtual void Main()
	{
	}
}
