/*
 * Collects a coin when a layer 8 collider enters: it adds to a coinsCount found by tag, hides the
 * coin mesh, plays a sound and briefly shows zapaP attached to the collider. After about one
 * second everything is restored so the coin can be taken again. setPosition and the trigger share
 * isMoving, originalPos and originalQuat; whichever runs first puts the parent back at its saved
 * pose and "coin" tag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Coins : MonoBehaviour
{ 
    private bool once = false;
    coinsCount coinsC;
    private bool contAvalible = false;
    private Transform coinMesh;
    Vector3 originalPos;
    Quaternion originalQuat;
    public bool isMoving = false;
    private AudioSource sound;

    private bool isGlobalMode = false;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

    int mult = 1;

    /// <summary>
    /// Saves the parent's pose and raises isMoving. If no pickup has cleared isMoving 1.5 s later,
    /// it restores the pose itself, so only one of the two paths restores it.
    /// </summary>
    public IEnumerator setPosition()
    {
        isMoving = true;
        originalPos = transform.parent.position;
        originalQuat = transform.parent.rotation;
        yield return new WaitForSeconds(1.5f);
        if (isMoving)
        {
            isMoving = false;
            yield return null; //now disable the trigger for one frame to
            yield return null; // reset the counters of this trigger and that of the parent so that it can generate a trigger if it is already inside of it
            transform.parent.position = originalPos;
            transform.parent.rotation = originalQuat;
            transform.parent.tag = "coin";
        }
    }

    // Use this for initialization
    public void Start()
    {
        mult = 1;
        isGlobalMode = false;
        GameObject globalScoreGO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (globalScoreGO)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalScoreGO.GetComponent(typeof(scoreGlobalBRIVOLIO));

            // Only a doubleCoin of exactly 2 doubles pickups. Any other value, or no global score
            // object, adds 1 per coin.
            if (globalScoreBRIVOLIO.doubleCoin == 2)
                mult = 2;
            else
                mult = 1;
        }

        sound = (AudioSource)transform.GetComponent(typeof(AudioSource));
        GameObject go = GameObject.FindWithTag("PlusPunt");
        // Without a PlusPunt object, contAvalible stays false: pickups still hide the mesh and
        // play the sound but count nothing.
        if (go)
        {
            contAvalible = true;
            coinsC = (coinsCount)go.transform.GetComponent(typeof(coinsCount));
        }
        coinMesh = transform.parent.Find("CoinRender/coin");
        zapaP.active = false;
    }

    public GameObject zapaP;

    public void OnEnable()
    {
        // zapaP is hidden 0.1 s after each activation of this component.
        StartCoroutine(waitAndDisable());
    }

    public IEnumerator waitAndDisable()
    {
        yield return new WaitForSeconds(0.1f);
        zapaP.active = false;
    }

    private Vector3 originalPosPart;

    public IEnumerator OnTriggerEnter(Collider other)
    {
        // once blocks repeat pickups during the one-second sequence and is reset at its end.
        if (!once)
        {
            if (other.gameObject.layer == 8)
            {
                originalPosPart = zapaP.transform.position;
                once = true;
                // zapaP is parented to the collector so it follows it; its world position was
                // saved just above for the restore.
                zapaP.transform.parent = other.transform;
                yield return null;
                zapaP.active = true;
                if (contAvalible == true)
                {
                    coinsC.coins = coinsC.coins + (1 * mult);
                    coinsC.updateNumbers();
                }
                coinMesh.gameObject.active = false;
                sound.Play();
                if (isMoving)
                {
                    isMoving = false;
                    yield return null; //now disable the trigger for one frame to
                    yield return null; // reset the counters of this trigger and that of the parent so that it can generate a trigger if it is already inside of it
                    transform.parent.position = originalPos;
                    transform.parent.rotation = originalQuat;
                    transform.parent.tag = "coin";
                }

                // zapaP shows for 0.25 s and the mesh returns 0.75 s later, about one scaled
                // second after pickup.
                yield return new WaitForSeconds(0.25f);
                zapaP.active = false;

                yield return new WaitForSeconds(0.75f);
                coinMesh.gameObject.active = true;
                // zapaP goes back under the coin's parent at its saved position before once is
                // released.
                zapaP.transform.parent = transform.parent;
                zapaP.transform.position = originalPosPart;
                once = false;
                once = false;
            }
        }
    }
}
