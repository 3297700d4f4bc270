/*
 * Slows game time to a tenth for one real-time second when a collider on layer 15 enters this
 * trigger, unless the fox's escudo flag is set. It plays an entry sound at once and an exit sound
 * shortly after. Start must run before any trigger, because it caches the FoxfRunner and the two
 * AudioSources under the "Sounds" object that the coroutines use.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CapsuleEnSlowMotBRIVOLIO1 : MonoBehaviour
{
    FoxfRunner foxRunner;
    AudioSource soundEntr;
    AudioSource soundSalida;

    // Use this for initialization
    public void Start()
    {
        foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
        soundEntr = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("lentaEntSound").GetComponent(typeof(AudioSource));
        soundSalida = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("lentSalSound").GetComponent(typeof(AudioSource));
    }

    private float seconds1 = 0;
    private float seconds2 = 0;
    private bool once = false;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 15)
        {
            if (foxRunner.escudo == true)
                return;
            StartCoroutine(SlowMotionForSecond());
        }
    }

    public IEnumerator SlowMotionForSecond()
    {
        // A run that finds timeScale already at 0.1 does nothing, so overlapping triggers do not
        // stack or extend the slowdown.
        if (Time.timeScale >= 1)
        {
            seconds1 = Time.realtimeSinceStartup;
            Time.timeScale = 0.1f;
            soundEntr.pitch = 0.6f;
            soundEntr.Play();
            StartCoroutine(soundExit_());

            // realtimeSinceStartup ignores timeScale, so the wait lasts one real second even at
            // 0.1 speed. seconds2 keeps its old value between runs, which is always below the new
            // seconds1, so the loop is entered each time.
            while (seconds2 - seconds1 < 1)
            {
                yield return null;
                seconds2 = Time.realtimeSinceStartup;
            }

            seconds2 = Time.realtimeSinceStartup;
            Time.timeScale = 1;
        }
    }

    public IEnumerator soundExit_()
    {
        // WaitForSeconds counts scaled time, so at timeScale 0.1 the 0.035 s delay is about 0.35
        // real seconds.
        yield return new WaitForSeconds(0.035f);
        soundSalida.pitch = 0.8f;
        soundSalida.Play();
    }
}
