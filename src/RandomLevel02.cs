/*
 * Builds a rail level from pooled track pieces by chaining them end to end and dropping numbered
 * waypoints along them for the rail camera. Awake gathers the pieces into three pools by tag
 * (bs01, bs02, bs03), places a starting piece at the origin and chains ten more; rePosition later
 * chains another ten as a coroutine, continuing from the last placed piece and the current
 * waypoint number. Taking a piece from a pool leaves a null slot there and records the piece in
 * currentTracks, a fixed queue in placement order. setMovable takes the oldest queued piece, puts
 * it back into its pool's first free slot and hides it. The camera is told the waypoint numbers
 * where each speed piece starts and where each pool piece ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RandomLevel02 : MonoBehaviour
{
    /// <summary>
    /// Pool slots hold pieces that are free to place; a null slot means that piece is in the level.
    /// Each Lenght field keeps the array size taken in Awake, and every pool scan uses it.
    /// </summary>
    protected GameObject[] tracksA;
    protected int tracksALenght;
    protected GameObject[] tracksB;
    protected int tracksBLenght;
    protected GameObject[] tracksC;
    protected int tracksCLenght;
    /// <summary>
    /// Pool pieces currently placed, oldest at index 0; null marks an unused slot.
    /// </summary>
    protected GameObject[] currentTracks;
    protected int currentTracksLenght;
    protected GameObject actualObject;
    protected GameObject lastObject;
    /// <summary>
    /// Parent of all waypoints, which are named "point" plus numPoint padded to three digits, e.g.
    /// point007.
    /// </summary>
    protected GameObject pointsToGo;
    /// <summary>
    /// Number for the next waypoint; starts at 1 and rises by one for every waypoint made, across
    /// Awake and every rePosition call.
    /// </summary>
    protected int numPoint;
    protected CameraRunnerBrivolio mCamRun;
    protected GameObject emptySpeed;
    protected GameObject emptySpeed2;
    /// <summary>
    /// Picks which speed piece goes in the next batch: 1 uses emptySpeed and switches to 2, 2 uses
    /// emptySpeed2 and switches back, so batches alternate.
    /// </summary>
    protected int empty1or2;
    protected bool isGlobalMode;
    protected scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

    public virtual void Awake()
    {
        // Global mode is on only when an object tagged ScoreGlobalBRIVOLIO exists.
        isGlobalMode = false;
        GameObject mGlobalScore = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO"); ;
        if (mGlobalScore)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)mGlobalScore.GetComponent(typeof(scoreGlobalBRIVOLIO));
        }

        // Requires objects tagged RailCam, emptyTrack and baseTracks in the scene; FindWithTag
        // returning null here would throw on the next member access.
        mCamRun = (CameraRunnerBrivolio)GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio));
        tracksA = GameObject.FindGameObjectsWithTag("bs01");
        tracksALenght = tracksA.Length;
        tracksB = GameObject.FindGameObjectsWithTag("bs02");
        tracksBLenght = tracksB.Length;
        tracksC = GameObject.FindGameObjectsWithTag("bs03");
        tracksCLenght = tracksC.Length;
        emptySpeed = GameObject.FindGameObjectWithTag("emptySpeed");
        emptySpeed2 = GameObject.FindGameObjectWithTag("emptySpeed2");
        empty1or2 = 1;
        // Twenty slots; a piece placed while all are full is not recorded (see addTrackCurrent).
        currentTracks = new GameObject[20];
        currentTracksLenght = 20;

        for (int i = 0; i < currentTracksLenght; i++)
        {
            currentTracks[i] = null;
        }

        GameObject point;
        pointsToGo = new GameObject("PointsToGo");
        numPoint = 1;
        // The starting piece is reset to the origin and unparented, and its refcentro becomes
        // point001.
        actualObject = GameObject.FindGameObjectWithTag("emptyTrack");
        actualObject.transform.position = Vector3.zero;
        actualObject.transform.rotation = Quaternion.identity;
        actualObject.transform.parent = null;
        mCamRun.allocatePoints();
        point = new GameObject("point" + number_zeros(numPoint, 3));
        point.transform.position = actualObject.transform.Find("refcentro").position;
        point.transform.parent = pointsToGo.transform;
        numPoint++;
        GameObject baseTracks = GameObject.FindWithTag("baseTracks");
        // Hides the base hierarchy; each chosen piece is shown again with
        // SetActiveRecursively(true) when placed.
        baseTracks.SetActiveRecursively(false);
        Vector3 pos;
        Quaternion rot;
        Transform ref1 = null;

        // Ten pieces per batch; iteration 7 places a speed piece instead of a pool piece, and the
        // camera gets that piece's first waypoint number before its points are made.
        for (var i = 0; i < 10; i++)
        {
            if (i == 7) mCamRun.setRePositionPoint(numPoint);
            lastObject = actualObject;
            // Exit pose of the previous piece, read before actualObject is replaced.
            pos = lastObject.transform.Find("ref2").position;
            rot = lastObject.transform.Find("ref2").rotation;

            if (i != 7)
            {
                // Awake always asks for type 1, so the first batch comes only from pool A.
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
            
            // Aligns the new piece: ref1 is detached, the piece is parented under it, and moving
            // ref1 to the previous exit pose carries the whole piece rigidly so its ref1 meets the
            // previous ref2. The original hierarchy is then restored so later Find("ref1") still
            // works.
            ref1 = actualObject.transform.Find("ref1");
            ref1.parent = null;
            actualObject.transform.parent = ref1;
            ref1.position = pos;
            ref1.rotation = rot;
            actualObject.transform.parent = null;
            ref1.parent = actualObject.transform;

            // Pieces whose name contains UPDO get three centre waypoints (refcentro1 to
            // refcentro3) instead of one; every piece then also gets one at its ref2. A plain
            // piece therefore adds two waypoints, an UPDO piece four.
            if (actualObject.name.Contains("UPDO") == false)
            {
                point = new GameObject("point" + number_zeros(numPoint, 3));
                point.transform.position = actualObject.transform.Find("refcentro").position;
                point.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            else
            {
                point = new GameObject("point" + number_zeros(numPoint, 3));
                point.transform.position = actualObject.transform.Find("refcentro1").position;
                point.transform.parent = pointsToGo.transform;
                numPoint++;

                point = new GameObject("point" + number_zeros(numPoint, 3));
                point.transform.position = actualObject.transform.Find("refcentro2").position;
                point.transform.parent = pointsToGo.transform;
                numPoint++;

                point = new GameObject("point" + number_zeros(numPoint, 3));
                point.transform.position = actualObject.transform.Find("refcentro3").position;
                point.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            
            point = new GameObject("point" + number_zeros(numPoint, 3));
            point.transform.position = actualObject.transform.Find("ref2").position;
            point.transform.parent = pointsToGo.transform;
            numPoint++;
            // Passes the number after the piece's ref2 waypoint, i.e. the next free number; speed
            // pieces never report this.
            if (i != 7) mCamRun.setReMovablePoint(numPoint);
        }
    }

    /// <summary>
    /// Repeats Awake's chaining with the pool chosen by trackType, waiting a frame after showing
    /// each pool piece and 0.3 seconds after each piece, so a batch spreads over about three
    /// seconds. Waypoint numbering and the speed-piece alternation continue from earlier batches.
    /// </summary>
    public virtual IEnumerator rePosition(int trackType)
    {
        Vector3 pos;
        Quaternion rot;
        Transform ref1 = null;
        GameObject tempPoint = null;
        float totalTime = 0;
        
        for (var i = 0; i < 10; i++)
        {
            lastObject = actualObject;
            pos = lastObject.transform.Find("ref2").position;
            rot = lastObject.transform.Find("ref2").rotation;
            if (i == 7) mCamRun.setRePositionPoint(numPoint);

            if (i != 7) 
            {
                actualObject = getRandomTrackA(trackType);
                actualObject.SetActiveRecursively(true);

                // The shown piece stays at its old pose for this frame and is aligned only after
                // the yield.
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
            if (actualObject.name.Contains("UPDO") == false)
            {
                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            else 
            {
                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro1").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;

                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro2").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;

                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro3").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }
            tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
            tempPoint.transform.position = actualObject.transform.Find("ref2").position;
            tempPoint.transform.parent = pointsToGo.transform;
            numPoint++;
            if (i != 7) mCamRun.setReMovablePoint(numPoint);
            yield return new WaitForSeconds(0.3f);
        }
    }

    /// <summary>
    /// After one second, recycles the oldest placed piece back to the pool matching its tag and
    /// hides it. Needs at least one recorded piece, since tempGO is used without a null check; it
    /// goes into the first free pool slot, which may not be the slot it came from.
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
        
        tempGO.SetActiveRecursively(false);
    }

    /// <summary>
    /// Types 1 to 3 draw from pool A, 4 and 5 from pool B, and 7 or any other value from pool C.
    /// The index is drawn again until it hits a filled slot, e.g. with five slots a value of 0.42
    /// gives floor(2.1) = 2; the chosen pool must hold at least one filled slot for the loop to
    /// end. The slot is nulled so the piece can't be chosen again until returned.
    /// </summary>
    public virtual GameObject getRandomTrackA(int trackType)
    {
        int ran;
        GameObject returnO = null;
        if (trackType == 1)
        {
            ran = Mathf.FloorToInt(Random.value * tracksALenght);
            while (tracksA[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksALenght);
            returnO = tracksA[ran];
            tracksA[ran] = null;
        }
        else if (trackType == 2)
        {
            ran = Mathf.FloorToInt(Random.value * tracksALenght);
            while (tracksA[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksALenght);
            returnO = tracksA[ran];
            tracksA[ran] = null;
        }
        else if (trackType == 3)
        {
            ran = Mathf.FloorToInt(Random.value * tracksALenght);
            while (tracksA[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksALenght);
            returnO = tracksA[ran];
            tracksA[ran] = null;
        }
        else if (trackType == 4)
        {
            ran = Mathf.FloorToInt(Random.value * tracksBLenght);
            while (tracksB[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksBLenght);
            returnO = tracksB[ran];
            tracksB[ran] = null;
        }
        else if (trackType == 5)
        {
            ran = Mathf.FloorToInt(Random.value * tracksBLenght);
            while (tracksB[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksBLenght);
            returnO = tracksB[ran];
            tracksB[ran] = null;
        }
        else if (trackType == 6)
        {
            ran = Mathf.FloorToInt(Random.value * tracksCLenght);
            while (tracksC[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksCLenght);
            returnO = tracksC[ran];
            tracksC[ran] = null;
        }
        else if (trackType == 7)
        {
            ran = Mathf.FloorToInt(Random.value * tracksCLenght);
            while (tracksC[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksCLenght);
            returnO = tracksC[ran];
            tracksC[ran] = null;
        }
        else
        {
            ran = Mathf.FloorToInt(Random.value * tracksCLenght);
            while (tracksC[ran] == null) ran = Mathf.FloorToInt(Random.value * tracksCLenght);
            returnO = tracksC[ran];
            tracksC[ran] = null;
        }
        
        addTrackCurrent(returnO);
        return returnO;
    }

    /// <summary>
    /// Refills the first null slot; with no null slot the piece is not stored. addTrackB and
    /// addTrack_C work the same way on their pools.
    /// </summary>
    public virtual void addTrackA(GameObject mGameObject)
    {
        for (var i = 0; i < tracksALenght; i++)
        {
            if (tracksA[i] == null)
            {
                tracksA[i] = mGameObject;
                break;
            }
        }
    }

    public virtual void addTrackB(GameObject mGameObject)
    {
        for (var i = 0; i < tracksBLenght; i++)
        {
            if (tracksB[i] == null)
            {
                tracksB[i] = mGameObject;
                break;
            }
        }
    }

    public virtual void addTrack_C(GameObject mGameObject)
    {
        for (var i = 0; i < tracksCLenght; i++)
        {
            if (tracksC[i] == null)
            {
                tracksC[i] = mGameObject;
                break;
            }
        }
    }

    public virtual void addTrack_AV(GameObject mGameObject)
    {
    }

    /// <summary>
    /// Records a placed piece in the first free slot; when all twenty are taken the piece is not
    /// recorded, so setMovable will never return it.
    /// </summary>
    public virtual void addTrackCurrent(GameObject mGameObject)
    {
        for (var i = 0; i < currentTracksLenght; i++)
        {
            if (currentTracks[i] == null)
            {
                currentTracks[i] = mGameObject;
                break;
            }
        }
    }

    /// <summary>
    /// Returns the oldest entry and moves every later entry down by one; the last slot keeps its
    /// value.
    /// </summary>
    public virtual GameObject shiftCurrent()
    {
        GameObject returnO = currentTracks[0];
        for (var i = 0; i < currentTracksLenght - 1; i++)
        {
            currentTracks[i] = currentTracks[i + 1];
        }
        return returnO;
    }

    /// <summary>
    /// Left-pads the number's text with zeros up to length: (7, 3) gives "007", while (1234, 3)
    /// stays "1234".
    /// </summary>
    public virtual string number_zeros(System.Object number, int length)
    {
        string numReturn = string.Empty + number;
        while (numReturn.Length < length) numReturn = "0" + numReturn;
        return numReturn;
    }

    /// <summary>
    /// Returns the fourth placed piece (index 3), or null if fewer than four are recorded; the
    /// clamp matters only if the queue had fewer than four slots.
    /// </summary>
    public virtual Transform getPowerUpTrack()
    {
        int num = 3;
        if (num >= currentTracks.Length) num = currentTracks.Length - 1;
        GameObject myTrack = currentTracks[num];
        if (myTrack == null) return null;
        else return myTrack.transform;
    }

    /// <summary>
    /// Destroys whatever each pool slot holds; pieces currently placed are null in their pools and
    /// are not reached here.
    /// </summary>
    public virtual void destroyTracks()
    {
        GameObject temp = null;

        for (var i = 0; i < tracksALenght; i++)
        {
            temp = tracksA[i];
            Destroy(temp);
        }

        for (var i = 0; i < tracksBLenght; i++)
        {
            temp = tracksB[i];
            Destroy(temp);
        }

        for (var i = 0; i < tracksCLenght; i++)
        {
            temp = tracksC[i];
            Destroy(temp);
        }
    }

    public virtual void Main()
    {
    }
}
