/*
 * Spawns power-ups in a repeating cycle. Five prefabs are shuffled into power1 to power5. Each
 * nextPowerUp waits secondsToNext seconds, then instantiates the next prefab in order at the
 * DUMMYPU child of a track returned by RandomLevel02.getPowerUpTrack. After each attempt,
 * nextNextPowerUp checks getLastPowerUp every 2 s for about 22 s and starts the next cycle only if
 * it stayed false. No spawn happens when the fox's placaje flag is set, when no track is returned
 * or when the track lacks DUMMYPU.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class ColocaPowerUP : MonoBehaviour
{
    Transform foxTransform;
    RandomLevel02 randomScript;

    public GameObject bebidaPU;
    public GameObject fantasmaPU;
    public GameObject imanPU;
    public GameObject turboPU;
    public GameObject agilityPU;

    private GameObject power1;
    private GameObject power2;
    private GameObject power3;
    private GameObject power4;
    private GameObject power5;
    private int actualPower = 0;
    private bool isCounting = false;
    public int secondsToNext = 20;
    public bool getLastPowerUp = false;

    private FoxfRunner foxRunner;

    public void Start()
    {
        foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent("FoxfRunner");
        foxTransform = GameObject.FindGameObjectWithTag("FoxCollider").transform;
        randomScript = (RandomLevel02)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(RandomLevel02));
        randomOrder();

        StartCoroutine(nextPowerUp());
    }

    public void randomOrder()
    {
        Array temp = new Array();
        temp.Add(imanPU);
        temp.Add(bebidaPU);
        temp.Add(turboPU);
        temp.Add(this.fantasmaPU);
        temp.Add(agilityPU);
        RandomizeArray(temp);
        power1 = (GameObject)temp[0];
        power2 = (GameObject)temp[1];
        power3 = (GameObject)temp[2];
        power4 = (GameObject)temp[3];
        power5 = (GameObject)temp[4];
    }

    /// <summary>
    /// The integer Range excludes its upper bound, so r runs 0 to i-1. For five items, i=4 swaps
    /// with an index in 0..3 and i=1 always swaps with 0.
    /// </summary>
    public void RandomizeArray(Array arr)
    {
        for (int i = arr.length - 1; i > 0; i--)
        {
            int r = UnityEngine.Random.Range(0, i);
            object tmp = arr[i];
            arr[i] = arr[r];
            arr[r] = tmp;
        }
    }

    public IEnumerator nextPowerUp()
    {
        // isCounting stops a second countdown from starting while one is waiting.
        if (isCounting)
            yield break;
        isCounting = true;
        // actualPower steps 1 to 5. The sixth call reshuffles the order and spawns the new power1.
        actualPower = actualPower + 1;
        if (actualPower >= 6)
        {
            randomOrder();
            actualPower = 1;
        }
        yield return new WaitForSeconds(secondsToNext);
        // actualPower was already advanced, so the slot whose spawn is skipped here is passed
        // over, not retried.
        if (foxRunner.placaje == true)
        {
            isCounting = false;
            getLastPowerUp = false;
            StartCoroutine(nextNextPowerUp());
            yield break;
        }
        // A null track ends this attempt without a spawn and goes on to the follow-up wait.
        Transform trackPowerUp = randomScript.getPowerUpTrack();
        if (trackPowerUp == null)
        {
            isCounting = false;
            getLastPowerUp = false;
            StartCoroutine(nextNextPowerUp());
            yield break;
        }
        Transform posicionPowerUp = trackPowerUp.Find("DUMMYPU");
        // A track without DUMMYPU also ends the attempt without a spawn but still continues the
        // cycle.
        if (posicionPowerUp != null)
        {
            Vector3 posicionPW = posicionPowerUp.position;
            Quaternion rotacionPW = posicionPowerUp.rotation;
            GameObject newPowerUp = null;
            if (actualPower == 1)
                newPowerUp = (GameObject)Instantiate(power1, posicionPW, rotacionPW);
            else if (actualPower == 2)
                newPowerUp = (GameObject)Instantiate(power2, posicionPW, rotacionPW);
            else if (actualPower == 3)
                newPowerUp = (GameObject)Instantiate(power3, posicionPW, rotacionPW);
            else if (actualPower == 4)
                newPowerUp = (GameObject)Instantiate(power4, posicionPW, rotacionPW);
            else if (actualPower == 5)
                newPowerUp = (GameObject)Instantiate(power5, posicionPW, rotacionPW);
        }
        isCounting = false;
        getLastPowerUp = false;
        StartCoroutine(nextNextPowerUp());
    }

    public IEnumerator nextNextPowerUp()
    {
        bool sec = true;

        // Time.timeSinceLevelLoad follows timeScale. With 2 s waits the loop checks about 11 times
        // before 22 s have passed.
        float seconds1 = Time.timeSinceLevelLoad;
        float seconds2 = Time.timeSinceLevelLoad;
        while (seconds2 - seconds1 < 22)
        {
            yield return new WaitForSeconds((float)2);

            seconds2 = Time.timeSinceLevelLoad;
            // sec is always true, so this exits as soon as getLastPowerUp becomes true, and no new
            // cycle is started.
            if (getLastPowerUp == sec)
                yield break;
        }

        // A new cycle starts only if getLastPowerUp stayed false for the whole wait.
        if (getLastPowerUp == false)
            breakCycle();
    }

    public void breakCycle()
    {
        StartCoroutine(nextPowerUp());
    }
}
