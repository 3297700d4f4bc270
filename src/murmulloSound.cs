/*
 * Plays the crowd sound from this object's AudioSource and, after three seconds, alternates its
 * volume every three seconds.
 */
using UnityEngine;


[System.Serializable]
public class murmulloSound : MonoBehaviour
{
	private AudioSource crowd;
	private FoxfRunner foxRunner;

	public System.Collections.IEnumerator Start()
	{
		foxRunner = GameObject.Find("FoxNode").GetComponent<FoxfRunner>();
		crowd = transform.GetComponent<AudioSource>();
		crowd.Play();

        yield return new WaitForSeconds(3);
        StartCoroutine(_Update());
	}

	public System.Collections.IEnumerator _Update()
	{
		bool loop = true;
		float turbo = 0;
        bool foxTurbing;

        while(loop)
        {
        foxTurbing = foxRunner.turbing;

        // While the runner from FoxNode is turbing, both volumes drop by 0.4: the swing goes from
        // 1 and 0.4 down to 0.6 and 0.
        if(foxTurbing)      turbo = -0.4f;
        else              turbo = 0;

        crowd.volume = 1+turbo;
        yield return new WaitForSeconds(3);
        crowd.volume = 0.4f+turbo;
        yield return new WaitForSeconds(3);
        }
	}
}
