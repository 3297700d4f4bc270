/*
 * Moves a projectile forward each frame until a short ray on layer 27 hits something. On a hit it
 * plays a sound, starts addDamage on the motoDirection that was hit, and hides its first two child
 * renderers. lanza restarts the flight from the current position and direction.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class snowBall : MonoBehaviour
{
    /// <summary>
    /// Keeps the flight loop running. stopMoving or a hit clears it.
    /// </summary>
    private bool moving;
    private FoxfRunnerBrivolio foxRunner;
    private AudioSource snowHitSound;
    public virtual void Start()
    {
        Transform fox = GameObject.FindWithTag("FoxTag").transform;
        foxRunner = (FoxfRunnerBrivolio)fox.GetComponent(typeof(FoxfRunnerBrivolio));
        snowHitSound = (AudioSource)GetComponent(typeof(AudioSource));
    }

    public virtual System.Collections.IEnumerator startMoving()
    {
        moving = true;
        transform.GetChild(0).renderer.enabled = true;
        transform.GetChild(1).renderer.enabled = true;
        while (moving)
        {
            // Moves 60 units per second. At a 0.02 s frame that is 1.2 units.
            transform.position = transform.position + transform.forward * Time.deltaTime * 60f;
            // Only layer 27 is tested, since 1 << 27 sets just that bit.
            int layerMask = (1 << 27);
            RaycastHit hitInfo = new RaycastHit();
            // The hit object is expected to carry a motoDirection component.
            if (Physics.Raycast(transform.position, transform.forward, out hitInfo, 1f, layerMask))
            {
                moving = false;
                Debug.Log("le he dado");
                snowHitSound.Play();
                ((motoDirection)hitInfo.transform.GetComponent(typeof(motoDirection))).StartCoroutine_Auto(((motoDirection)hitInfo.transform.GetComponent(typeof(motoDirection))).addDamage());
                transform.GetChild(0).renderer.enabled = false;
                transform.GetChild(1).renderer.enabled = false;
            }
            yield return null;
        }
    }

    public virtual void stopMoving()
    {
        moving = false;
    }

    /// <summary>
    /// Clears moving and waits one frame before starting a new loop, so a loop already running can
    /// see the cleared flag first.
    /// </summary>
    public virtual System.Collections.IEnumerator lanza()
    {
        stopMoving();
        yield return null;
        StartCoroutine_Auto(startMoving());
    }

    public virtual void Main()
    {
    }
}
