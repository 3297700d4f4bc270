/*
 * When an object on layer 8 enters the trigger, a coroutine drives the child Coche3 backwards
 * along its own forward axis: it accelerates for 10 seconds, then brakes to a stop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PersecucionTrigger : MonoBehaviour
{
    private FoxfRunner foxRunner;
    private Transform coche;
    public float speed = 25;
    private float currentSpeed = 1;

    // Use this for initialization
    public virtual void Start()
    {
        foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
        coche = (Transform)transform.Find("Coche3");
    }

    #region Action methods
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 8)
        {
            StartCoroutine(_Update());
        }
    }

    public virtual IEnumerator _Update()
    {
        bool loop = true;
        float elapsed = 0;
        while (loop)
        {
            // Speed starts at 1 and grows by 14 per second until it reaches speed; with the
            // default 25 that takes about (25 - 1) / 14 ≈ 1.7 s, and the last step can overshoot
            // slightly.
            if (currentSpeed < speed)
            {
                coche.position += coche.forward * -1 * Time.deltaTime * currentSpeed;
                currentSpeed += 14 * Time.deltaTime;
            }
            else
            {
                coche.position += coche.forward * -1 * Time.deltaTime * speed;
            }
            elapsed += Time.deltaTime;
            if (elapsed > 10)
            {
                loop = false;
            }
            yield return null;
        }
        // Braking starts from whatever currentSpeed reached and loses 14 per second; currentSpeed
        // is never reset, so a later entry starts from where this run ended.
        loop = true;
        while (loop)
        {
            coche.position += coche.forward * -1 * Time.deltaTime * currentSpeed;
            currentSpeed -= 14 * Time.deltaTime;
            if (currentSpeed <= 0)
            {
                loop = false;
            }
            yield return null;
        }
    }

    #endregion
}
