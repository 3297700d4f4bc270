/*
 * Builds an endless runner track by chaining segment objects drawn from three tag-based pools.
 * Each new segment's ref1 anchor is placed onto the previous segment's ref2 anchor, and numbered
 * waypoint objects are dropped under a PointsToGo parent for the rail camera component. Awake
 * places a start segment at the origin and lays ten segments at once, while rePosition lays the
 * next ten over time; the eighth of every batch is one of two alternating speed segments. Each
 * pool segment placed is also queued in currentTracks, and setMovable later takes the oldest off
 * that queue and returns it to its pool by tag. A null pool slot marks a segment in use, which
 * both getRandomTrackA and the add methods rely on.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class eg : MonoBehaviour
{
    /// <summary>
    /// Pool of segments tagged bs01. A null slot means that segment is out on the track, and
    /// addTrackA refills the first null slot.
    /// </summary>
    private GameObject[] tracksA;

    /// <summary>
    /// Pool size captured in Awake. The pool arrays never change length, so this bounds random
    /// picks, refills and destroyTracks.
    /// </summary>
    private int tracksALenght;

    private GameObject[] tracksB;

    private int tracksBLenght;

    private GameObject[] tracksC;

    private int tracksCLenght;

    /// <summary>
    /// Queue of placed pool segments in placement order, oldest at index 0. addTrackCurrent fills
    /// it and shiftCurrent drains it; the speed segments are never added.
    /// </summary>
    private GameObject[] currentTracks;

    private int currentTracksLenght;

    /// <summary>
    /// Most recently placed segment; its ref2 child is where the next segment attaches.
    /// </summary>
    private GameObject actualObject;

    private GameObject lastObject;

    /// <summary>
    /// Parent of every waypoint, whose children are named point001, point002 and so on.
    /// </summary>
    private GameObject pointsToGo;

    /// <summary>
    /// Number the next waypoint will get, so after each segment it is one past the last waypoint
    /// created.
    /// </summary>
    private int numPoint;

    private CameraRunnerBrivolio mCamRun;

    private GameObject emptySpeed;

    private GameObject emptySpeed2;

    /// <summary>
    /// Alternates between 1 and 2, so successive batches use emptySpeed, then emptySpeed2, then
    /// emptySpeed again.
    /// </summary>
    private int empty1or2;

    /// <summary>
    /// True only when an object tagged ScoreGlobalBRIVOLIO exists at Awake; globalScoreBRIVOLIO is
    /// assigned only in that case.
    /// </summary>
    private bool isGlobalMode;

    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

    public virtual void Awake()
    {
        isGlobalMode = false;
        GameObject value = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (value)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)value.GetComponent(typeof(scoreGlobalBRIVOLIO));
        }
        // Awake needs an object tagged RailCam that carries CameraRunnerBrivolio, since the result
        // is used without a check.
        mCamRun = (CameraRunnerBrivolio)GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio));
        tracksA = GameObject.FindGameObjectsWithTag("bs01");
        // Counts are taken once, and the pools are handled by index from here on.
        tracksALenght = global::System.Linq.Enumerable.Count(tracksA);
        tracksB = GameObject.FindGameObjectsWithTag("bs02");
        tracksBLenght = global::System.Linq.Enumerable.Count(tracksB);
        tracksC = GameObject.FindGameObjectsWithTag("bs03");
        tracksCLenght = global::System.Linq.Enumerable.Count(tracksC);
        emptySpeed = GameObject.FindGameObjectWithTag("emptySpeed");
        emptySpeed2 = GameObject.FindGameObjectWithTag("emptySpeed2");
        empty1or2 = 1;
        // Twenty slots hold the queued segments; addTrackCurrent ignores a segment once all of
        // them are taken.
        currentTracks = new GameObject[20];
        currentTracksLenght = 20;
        int i = default(int);
        for (i = 0; i < currentTracksLenght; i++)
        {
            currentTracks[i] = null;
        }
        pointsToGo = new GameObject("PointsToGo");
        numPoint = 1;
        // Short-circuit keeps globalScoreBRIVOLIO from being read when it was never assigned. The
        // tutorial start segment is used while firstTime is 2 or less.
        if (isGlobalMode && globalScoreBRIVOLIO.firstTime <= 2)
            actualObject = GameObject.FindGameObjectWithTag("emptyTuto");
        else
            actualObject = GameObject.FindGameObjectWithTag("emptyTrack");

        // Start segment sits at the origin with no parent, so the whole chain starts from a known
        // pose.
        actualObject.transform.position = Vector3.zero;
        actualObject.transform.rotation = Quaternion.identity;
        actualObject.transform.parent = null;
        // The camera is told to allocate its points before the first waypoint is created.
        mCamRun.allocatePoints();
        // First waypoint, point001, marks the centre of the start segment.
        GameObject gameObject = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
        gameObject.transform.position = actualObject.transform.Find("refcentro").position;
        gameObject.transform.parent = pointsToGo.transform;
        numPoint++;
        GameObject gameObject2 = GameObject.FindWithTag("baseTracks");
        // Deactivates baseTracks and everything under it; each pool segment is reactivated only
        // when it is placed.
        gameObject2.SetActiveRecursively(false);
        Vector3 zero = default(Vector3);
        Quaternion identity = default(Quaternion);
        Transform transform = null;
        // Ten segments are laid, and index 7 is the speed segment. setRePositionPoint receives the
        // number that the speed segment's first waypoint will get.
        for (int j = 0; j < 10; j++)
        {
            if (j == 7)
            {
                mCamRun.setRePositionPoint(numPoint);
            }
            lastObject = actualObject;
            // Pose of the previous segment's end anchor, onto which the new segment's ref1 is
            // moved.
            zero = lastObject.transform.Find("ref2").position;
            identity = lastObject.transform.Find("ref2").rotation;
            if (j != 7)
            {
                actualObject = getRandomTrackA(1);
                actualObject.SetActiveRecursively(true);
            }
            else
            {
                if (empty1or2 == 1)
                {
                    actualObject = emptySpeed;
                    empty1or2 = 2;
                }
                else
                {
                    actualObject = emptySpeed2;
                    empty1or2 = 1;
                }
                actualObject.SetActiveRecursively(true);
            }
            // Re-parenting step: ref1 is detached, the segment becomes its child, and ref1 is then
            // moved so the whole segment follows. The hierarchy is restored afterwards, so the
            // segment keeps its offset from ref1 and lands with ref1 exactly on the previous ref2.
            transform = actualObject.transform.Find("ref1");
            transform.parent = null;
            actualObject.transform.parent = transform;
            transform.position = zero;
            transform.rotation = identity;
            actualObject.transform.parent = null;
            transform.parent = actualObject.transform;
            // Segments whose name contains UPDO get three centre waypoints (refcentro1 to
            // refcentro3), others get one at refcentro; both then get one at ref2. Example: with
            // numPoint at 5, a UPDO segment creates point005 to point007 plus point008, leaving
            // numPoint at 9.
            if (!actualObject.name.Contains("UPDO"))
            {
                gameObject = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                gameObject.transform.position = actualObject.transform.Find("refcentro").position;
                gameObject.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            else
            {
                gameObject = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                gameObject.transform.position = actualObject.transform.Find("refcentro1").position;
                gameObject.transform.parent = pointsToGo.transform;
                numPoint++;
                gameObject = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                gameObject.transform.position = actualObject.transform.Find("refcentro2").position;
                gameObject.transform.parent = pointsToGo.transform;
                numPoint++;
                gameObject = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                gameObject.transform.position = actualObject.transform.Find("refcentro3").position;
                gameObject.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            gameObject = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
            gameObject.transform.position = actualObject.transform.Find("ref2").position;
            gameObject.transform.parent = pointsToGo.transform;
            numPoint++;
            // Passes the number of the next waypoint, one past this segment's last; skipped for
            // the speed segment.
            if (j != 7)
            {
                mCamRun.setReMovablePoint(numPoint);
            }
        }
    }

    /// <summary>
    /// Continues the chain from the current actualObject and numPoint, so waypoint numbering
    /// carries on from Awake or the previous batch. trackType chooses the pool through
    /// getRandomTrackA. With a 0.3 second wait after each of the ten segments, a batch takes
    /// roughly three seconds.
    /// </summary>
    public virtual IEnumerator rePosition(int trackType)
    {
        Vector3 pos = default(Vector3);
        Quaternion rot = default(Quaternion);
        Transform ref1 = null;
        GameObject tempPoint = null;
        float totalTime = 0;

        for (int num = 0; num < 10; num++)
        {

            lastObject = actualObject;
            pos = lastObject.transform.Find("ref2").position;
            rot = lastObject.transform.Find("ref2").rotation;
            if (num == 7)
            {
                mCamRun.setRePositionPoint(numPoint);
            }
            if (num != 7)
            {
                actualObject = getRandomTrackA(trackType);
                actualObject.SetActiveRecursively(true);
                // One frame passes after a pool segment is activated and before it is moved into
                // place.
                yield return null;
            }
            else
            {
                if (empty1or2 == 1)
                {
                    actualObject = emptySpeed;
                    empty1or2 = 2;
                }
                else
                {
                    actualObject = emptySpeed2;
                    empty1or2 = 1;
                }
                actualObject.SetActiveRecursively(true);
            }
            ref1 = actualObject.transform.Find("ref1");
            ref1.parent = null;
            actualObject.transform.parent = ref1;
            ref1.position = pos;
            ref1.rotation = rot;
            actualObject.transform.parent = null;
            ref1.parent = actualObject.transform;
            if (!actualObject.name.Contains("UPDO"))
            {
                tempPoint = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                tempPoint.transform.position = actualObject.transform.Find("refcentro").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            else
            {
                tempPoint = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                tempPoint.transform.position = actualObject.transform.Find("refcentro1").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
                tempPoint = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                tempPoint.transform.position = actualObject.transform.Find("refcentro2").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
                tempPoint = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
                tempPoint.transform.position = actualObject.transform.Find("refcentro3").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            tempPoint = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
            tempPoint.transform.position = actualObject.transform.Find("ref2").position;
            tempPoint.transform.parent = pointsToGo.transform;
            numPoint++;
            if (num != 7)
            {
                mCamRun.setReMovablePoint(numPoint);
            }
            // Pause before the next segment is laid.
            yield return new WaitForSeconds(0.3f);
        }
    }

    /// <summary>
    /// After one second, takes the oldest queued segment, returns it to the pool matching its tag
    /// and deactivates it. Each call frees exactly one segment, and CompareTag is called on
    /// whatever shiftCurrent returns, so slot 0 must hold a segment.
    /// </summary>
    public virtual IEnumerator setMovable()
    {
        GameObject tempGO = null;
        yield return new WaitForSeconds(1);
        tempGO = shiftCurrent();
        if (tempGO.CompareTag("bs01"))
        {
            addTrackA(tempGO);
        }
        else if (tempGO.CompareTag("bs02"))
        {
            addTrackB(tempGO);
        }
        else if (tempGO.CompareTag("bs03"))
        {
            addTrack_C(tempGO);
        }
        // Hidden until getRandomTrackA picks it again.
        tempGO.SetActiveRecursively(false);
    }

    /// <summary>
    /// trackType 1 to 3 draws from pool A, 4 and 5 from pool B, and any other value from pool C.
    /// Random indices are drawn until one hits a non-null slot, so the pool must hold at least one
    /// free segment or the loop never ends. Example: with four slots and slot 2 null, Random.value
    /// 0.6 gives floor(2.4) = 2, which is redrawn, then 0.3 gives floor(1.2) = 1, which is taken.
    /// </summary>
    public virtual GameObject getRandomTrackA(int trackType)
    {
        int num = 0;
        GameObject gameObject = null;
        if (trackType == 1)
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksALenght);
            while (tracksA[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksALenght);
            }
            gameObject = tracksA[num];
            // Nulling the slot marks the segment as in use, so it cannot be picked twice.
            tracksA[num] = null;
        }
        else if (trackType == 2)
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksALenght);
            while (tracksA[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksALenght);
            }
            gameObject = tracksA[num];
            tracksA[num] = null;
        }
        else if (trackType == 3)
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksALenght);
            while (tracksA[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksALenght);
            }
            gameObject = tracksA[num];
            tracksA[num] = null;
        }
        else if (trackType == 4)
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksBLenght);
            while (tracksB[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksBLenght);
            }
            gameObject = tracksB[num];
            tracksB[num] = null;
        }
        else if (trackType == 5)
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksBLenght);
            while (tracksB[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksBLenght);
            }
            gameObject = tracksB[num];
            tracksB[num] = null;
        }
        else if (trackType == 6)
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksCLenght);
            while (tracksC[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksCLenght);
            }
            gameObject = tracksC[num];
            tracksC[num] = null;
        }
        else if (trackType == 7)
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksCLenght);
            while (tracksC[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksCLenght);
            }
            gameObject = tracksC[num];
            tracksC[num] = null;
        }
        else
        {
            num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksCLenght);
            while (tracksC[num] == null)
            {
                num = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksCLenght);
            }
            gameObject = tracksC[num];
            tracksC[num] = null;
        }
        // Queued so setMovable can later hand it back.
        addTrackCurrent(gameObject);
        return gameObject;
    }

    /// <summary>
    /// Stores the segment in the first null slot. Example: slots [x, null, null] put it at index 1.
    /// With no null slot it is not stored.
    /// </summary>
    public virtual void addTrackA(GameObject mGameObject)
    {
        int num = 0;
        for (num = 0; num < tracksALenght; num++)
        {
            if (tracksA[num] == null)
            {
                tracksA[num] = mGameObject;
                break;
            }
        }
    }

    /// <summary>
    /// Same first-null-slot rule for pool B.
    /// </summary>
    public virtual void addTrackB(GameObject mGameObject)
    {
        int num = 0;
        for (num = 0; num < tracksBLenght; num++)
        {
            if (tracksB[num] == null)
            {
                tracksB[num] = mGameObject;
                break;
            }
        }
    }

    /// <summary>
    /// Same first-null-slot rule for pool C.
    /// </summary>
    public virtual void addTrack_C(GameObject mGameObject)
    {
        int num = 0;
        for (num = 0; num < tracksCLenght; num++)
        {
            if (tracksC[num] == null)
            {
                tracksC[num] = mGameObject;
                break;
            }
        }
    }

    /// <summary>
    /// Appends to the queue at its first null slot; when all twenty are taken the segment is not
    /// queued.
    /// </summary>
    public virtual void addTrackCurrent(GameObject mGameObject)
    {
        int num = 0;
        for (num = 0; num < currentTracksLenght; num++)
        {
            if (currentTracks[num] == null)
            {
                currentTracks[num] = mGameObject;
                break;
            }
        }
    }

    /// <summary>
    /// Returns slot 0 and copies each later slot one step down. Only the last slot is not
    /// rewritten, so it keeps its entry, which now also sits in the slot before it. Example: [a, b,
    /// null, ...] returns a and leaves [b, null, ...].
    /// </summary>
    public virtual GameObject shiftCurrent()
    {
        GameObject result = currentTracks[0];
        int num = 0;
        for (num = 0; num < currentTracksLenght - 1; num++)
        {
            currentTracks[num] = currentTracks[num + 1];
        }
        return result;
    }

    /// <summary>
    /// Converts the value to text and prefixes "0" until the text is at least length characters.
    /// Examples: 7 with length 3 gives "007", while 1234 stays "1234".
    /// </summary>
    public virtual string number_zeros(object number, int length)
    {
        string text = RuntimeServices.op_Addition(string.Empty, number);
        while (Extensions.get_length(text) < length)
        {
            text = RuntimeServices.op_Addition("0", text);
        }
        return text;
    }

    /// <summary>
    /// Returns the fourth queued segment (index 3), clamped to the last slot for shorter arrays.
    /// Unity's bool conversion yields null when that slot is empty or its object was destroyed.
    /// </summary>
    public virtual Transform getPowerUpTrack()
    {
        int num = 3;
        if (num >= Extensions.get_length(currentTracks))
        {
            num = Extensions.get_length(currentTracks) - 1;
        }
        GameObject gameObject = currentTracks[num];
        return (!gameObject) ? null : gameObject.transform;
    }

    /// <summary>
    /// Destroys each object still held in the three pools. Segments out on the track have null pool
    /// slots, so these loops do not reach them.
    /// </summary>
    public virtual void destroyTracks()
    {
        int num = 0;
        GameObject gameObject = null;
        num = 0;
        for (; num < tracksALenght; num++)
        {
            gameObject = tracksA[num];
            Destroy(gameObject);
        }
        num = 0;
        for (; num < tracksBLenght; num++)
        {
            gameObject = tracksB[num];
            Destroy(gameObject);
        }
        num = 0;
        for (; num < tracksCLenght; num++)
        {
            gameObject = tracksC[num];
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
