/*
 * Drives a chase camera that follows a shared target transform in LateUpdate. For its first two
 * seconds it only turns toward the target while keeping the runner's boost blocked. After that it
 * starts the camera runner's alejaMalos coroutine once, places itself distance behind the target
 * with smoothed yaw and height, and looks at a point lookAtYFixed above the target. The coroutines
 * swap the target, distance, height and damping to follow other transforms, and some restore the
 * values saved in Start. They depend on the references Start finds.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class FollowNodeBrivolio : MonoBehaviour
{
    /// <summary>
    /// Current follow target; the coroutines set it to null or to other transforms.
    /// </summary>
    private Transform target;
    private Transform target_avalancha;
    private Transform target_original;
    public float distance = 5;
    public float height = 3f;
    public float heightDamping = 100;
    public float rotationDamping = 2f;
    public float lookAtYFixed = 2;
    /// <summary>
    /// Seconds spent in the opening look-only phase.
    /// </summary>
    private float wait;
    private CameraRunnerBrivolio camRunner;
    private int nPoints;
    private bool once = true;
    private float originalDamping;
    private bool isCheckPoint;
    private FoxfRunnerBrivolio foxRunner;
    private GameObject tide;

    public virtual void Start()
    {
        // Both lookups go by object name, so objects named FoxNode and RailCamera must exist with
        // these components.
        foxRunner = (FoxfRunnerBrivolio)GameObject.Find("FoxNode").GetComponent(typeof(FoxfRunnerBrivolio));
        target = GameObject.Find("RailCamera").transform;
        // The avalanche child and Tide exist only in the isNavidad mode, and Tide stays hidden
        // until the avalanche starts.
        if (foxRunner.isNavidad)
        {
            target_avalancha = target.FindChild("avalancha").transform;
            tide = target.FindChild("Tide").gameObject;
            if (tide) tide.SetActiveRecursively(false);
        }
        target_original = target;
        camRunner = (CameraRunnerBrivolio)target.GetComponent(typeof(CameraRunnerBrivolio));
        originalDamping = heightDamping;
        isCheckPoint = false;
    }

    public virtual void LateUpdate()
    {

        // Look-only phase, which lasts until wait reaches 2 seconds.
        if (!isCheckPoint && !(wait >= 2))
        {
            foxRunner.invalidateBoost = true;
            wait += Time.deltaTime;
            nPoints = camRunner.numPoints;
            transform.LookAt(new Vector3(target.position.x, 
                                                             (target.position.y + lookAtYFixed),
                                                             target.position.z));
        }
        else
        {
            nPoints = camRunner.numPoints;
            if (once)
            {
                camRunner.StartCoroutine_Auto(camRunner.alejaMalos());
                once = false;
            }
            // Follow placement is skipped while target is null, for example while changeTarget is
            // waiting for a new target.
            if (!target)
                return;
            float wantedRotationAngle = target.eulerAngles.y;
            float wantedHeight = target.position.y + height;

            float currentRotationAngle = transform.eulerAngles.y;
            float currentHeight = transform.position.y;


            currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle,
                                                   rotationDamping * Time.deltaTime);
            // Lerp clamps t, so with heightDamping 100 and a frame of 0.016 s, t is 1.6, clamped
            // to 1, and the height snaps to wantedHeight each frame.
            currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

            Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

            transform.position = target.position;
            // This steps back along the smoothed yaw; at yaw 0 and distance 5 the camera ends up 5
            // units toward -Z from the target.
            transform.position = transform.position - (currentRotation * Vector3.forward * distance);

            Vector3 newPosition = transform.position;
            newPosition.y = currentHeight;
            transform.position = newPosition;
            transform.LookAt(new Vector3(target.position.x, 
                                                             (target.position.y + lookAtYFixed),
                                                             target.position.z));
        }
    }

    

    /// <summary>
    /// Clears the target, then turns toward target2 with a faster and faster slerp until other code
    /// assigns target, which ends the loop. Each call leaves a new lookAtTemp object in the scene.
    /// </summary>
    public IEnumerator changeTarget(Transform target2)
    {
        yield return new WaitForEndOfFrame();
        target = null;
        GameObject lookAtTransform = null;
        lookAtTransform = new GameObject("lookAtTemp");
        lookAtTransform.transform.position = transform.position;
        lookAtTransform.transform.rotation = transform.rotation;
        lookAtTransform.transform.LookAt(target2);
        float acelerate = 5;
        while (!target)
        {
            Quaternion rot = Quaternion.Slerp(transform.rotation, lookAtTransform.transform.rotation, Time.deltaTime * acelerate);
            transform.rotation = rot;
            acelerate += Time.deltaTime * 10;
            yield return null;
        }
    }

    public IEnumerator changeTargetMalos(Transform target_malos)
    {
        yield return new WaitForEndOfFrame();
        target = null;
        target = target_malos;
        distance = 4;
        height = 1f;
        rotationDamping = 20;
        yield return new WaitForSeconds(0.5f);
        Time.timeScale = 0.1f;
        // WaitForSeconds counts scaled time, so 2 × 0.1 = 0.2 scaled seconds is about 2 real
        // seconds of slow motion.
        yield return new WaitForSeconds(2 * Time.timeScale);
        Time.timeScale = 1;
        target_malos.parent = null;
        yield return new WaitForSeconds(1 * Time.timeScale);

        // Restores the follow values that were in place before the close-up.
        target = target_original;
        distance = 5;
        height = 3;
        rotationDamping = 2;

    }
    public IEnumerator changeTargetAvalancha()
    {
        yield return new WaitForEndOfFrame();
        target = null;
        target = target_avalancha;
        distance = 5;
        foxRunner.original_speed = 15;
        foxRunner.inAvalancha = true;
        if (tide) tide.SetActiveRecursively(true);
        yield return new WaitForSeconds(3);
        // Distance grows by 2 per second, so going from 5 to 15 takes about 5 seconds after the
        // 3-second wait.
        while (distance < 15)
        {
            yield return new WaitForEndOfFrame();
            distance += 2 * Time.deltaTime;
        }

    }

    public IEnumerator exitAvalancha()
    {
        yield return new WaitForEndOfFrame();

        target = target_original;
        distance = 5;
        height = 3;
        rotationDamping = 2;
        foxRunner.original_speed = 30;
        foxRunner.inAvalancha = false;
        AudioSource tideSound = (AudioSource)tide.GetComponent(typeof(AudioSource));
        // Volume falls by 1 per second, so a full-volume tide fades out in about one second before
        // it is hidden.
        while (tideSound.volume > 0)
        {
            tideSound.volume = tideSound.volume - Time.deltaTime * 1;
            yield return null;
        }

        if (tide) tide.SetActiveRecursively(false);
    }
    public IEnumerator resetTarget()
    {
        // Returns to the rail target without changing distance, height or damping.
        yield return new WaitForEndOfFrame();
        target = target_original;
    }
}
