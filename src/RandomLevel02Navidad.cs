/*
 * Builds a course from pooled track pieces chained end to end. Awake gathers the pieces into pools
 * by tag, places a start piece at the origin and lays ten pieces after it; each rePosition call
 * lays ten more. Each new piece is snapped so its ref1 marker sits on the previous piece's ref2,
 * and named waypoints are added under PointsToGo for the camera runner. Pieces drawn from a pool
 * leave a null slot behind and join the currentTracks queue. setMovable later takes the oldest
 * piece from that queue, returns it to the pool matching its tag and switches it off.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class RandomLevel02Navidad : RandomLevel02
{
    /// <summary>
    /// Moved to the joint before the fourth piece of a type-4 stretch and switched on there.
    /// </summary>
    public GameObject enemyMotor;
    /// <summary>
    /// Placed at the first joint of a type-6 stretch and at the joint before its eighth piece,
    /// respectively.
    /// </summary>
    public GameObject aLaPlanchaTrigger, finishPlanchaTrigger;
    /// <summary>
    /// Fixed piece tagged emptyTrack that opens every type-6 stretch; it comes from no pool, so it
    /// is never queued in currentTracks.
    /// </summary>
    private GameObject emptyAvalancha;
    /// <summary>
    /// Pool of bsav pieces; a null slot marks a piece that is currently in use on the course.
    /// </summary>
    protected GameObject[] tracksAV;
    /// <summary>
    /// Cached once in Awake; the array is never resized, so the cached length stays valid.
    /// </summary>
    protected int tracksAVLenght;

    public override void Awake()
    {
        UnityEngine.Application.targetFrameRate = 0;
        isGlobalMode = false;

        GameObject scoreGlobalGO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if(scoreGlobalGO)
        {//esta activado el modo global
            isGlobalMode = true;
            globalScoreBRIVOLIO = scoreGlobalGO.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;
        }

        mCamRun = (CameraRunnerBrivolio)GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio));
        tracksA = GameObject.FindGameObjectsWithTag("bs01");
        tracksALenght = tracksA.Length;
        tracksB = GameObject.FindGameObjectsWithTag("bs02");
        tracksBLenght = tracksB.Length;

        tracksC = GameObject.FindGameObjectsWithTag("bs03");
        tracksCLenght = tracksC.Length;

        // The bsav pool is the only pool this subclass adds; the A, B and C pools come from the
        // base fields.
        tracksAV = GameObject.FindGameObjectsWithTag("bsav");
        tracksAVLenght = tracksAV.Length;

        emptyAvalancha = GameObject.FindGameObjectWithTag("emptyTrack");

        emptySpeed = GameObject.FindGameObjectWithTag("emptySpeed");
        emptySpeed2 = GameObject.FindGameObjectWithTag("emptySpeed2");
        // Toggles between the two air pieces, so consecutive air stretches use different objects.
        empty1or2 = 1;

        // Queue of placed pool pieces, oldest first, with room for 20. addTrackCurrent fills it
        // front-first and shiftCurrent drains it from slot 0.
        currentTracks = new GameObject[20]; //rejilla actual generada
        currentTracksLenght = 20;
        int i = 0;
        for(i = 0; i < currentTracksLenght; i++)
        {
            currentTracks[i] = null;
        }



        // Parent for all waypoints; numPoint is the 1-based number given to the next waypoint.
        pointsToGo = new GameObject("PointsToGo");
        numPoint = 1;

        if(isGlobalMode && globalScoreBRIVOLIO.firstTime <= 2)
        {//modo tutorial
            actualObject = GameObject.FindGameObjectWithTag("emptyTuto");
        }else
        {// modo intermedio o hard (el inicio hardcodeado es el mismo en todos)
            actualObject = GameObject.FindGameObjectWithTag("emptyTrack");
        }

        // The start piece sits at the world origin and is unparented, so the rest of the chain is
        // built from it.
        actualObject.transform.position = Vector3.zero;
        actualObject.transform.rotation = Quaternion.identity;
        actualObject.transform.parent = null;

        mCamRun.allocatePoints();

        // The first waypoint, point001, marks the start piece's centre.
        GameObject tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
        tempPoint.transform.position = actualObject.transform.Find("refcentro").position;
        tempPoint.transform.parent = pointsToGo.transform;
        numPoint++;

        GameObject baseTracks = GameObject.FindWithTag("baseTracks");
        // Switches off everything still under baseTracks; the start piece was detached above and
        // is not affected.
        baseTracks.SetActiveRecursively(false);

        Vector3 pos = new Vector3();
        Quaternion rot = new Quaternion();
        Transform ref1 = null;
        int j = 0;
        // Lays ten pieces. Index 7 is always an air piece, and the other nine come from pool A.
        for(j = 0; j < 10; j++)
        {
            // numPoint here is the number of the air piece's first waypoint.
            if(j == 7)mCamRun.setRePositionPoint(numPoint);

            // The new piece's entry must match the exit marker ref2 of the piece laid just before
            // it.
            lastObject = actualObject;
            pos = lastObject.transform.Find("ref2").position;
            rot = lastObject.transform.Find("ref2").rotation;
            if(j != 7)
            {
                actualObject = getRandomTrackA(1);
                actualObject.SetActiveRecursively(true);
            }
            else //preparar la parte aerea
            {
                if(empty1or2 == 1)
                {
                    actualObject = emptySpeed;
                    empty1or2 = 2;
                }else
                {
                    actualObject = emptySpeed2;
                    empty1or2 = 1;
                }

                actualObject.SetActiveRecursively(true);
            }
            // Temporarily makes ref1 the piece's parent, so that moving ref1 drags the whole piece
            // onto the previous exit. ref1 must be detached first, because a piece cannot be
            // parented under its own child.
            ref1 = actualObject.transform.Find("ref1");
            ref1.parent = null;
            actualObject.transform.parent = ref1;
            ref1.position = pos;
            ref1.rotation = rot;

            // Restores the normal hierarchy, with ref1 back under the piece, now at the joint.
            actualObject.transform.parent = null;
            ref1.parent = actualObject.transform;

            // A normal piece adds two waypoints and an UPDO piece adds four. For example, with
            // numPoint 5, a normal piece creates point005 at refcentro and point006 at ref2, while
            // an UPDO piece creates point005 through point008.
            if(!actualObject.name.Contains("UPDO"))
            {//pieza normal
                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }else
            {//se trata de UPDO, o parte aerea
                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro1").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;

                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro2").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;

                tempPoint = new GameObject("point" + number_zeros(numPoint,3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro3").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }

            // Every piece ends with a waypoint on its exit marker.
            tempPoint = new GameObject("point" + number_zeros(numPoint,3));
            tempPoint.transform.position = actualObject.transform.Find("ref2").position;
            tempPoint.transform.parent = pointsToGo.transform;
            numPoint++;

            // Passes the number of the next piece's first waypoint; the air piece skips this call.
            if(j != 7) mCamRun.setReMovablePoint(numPoint);

        }



    }

	/// <summary>
	/// Coroutine that continues the chain from actualObject with ten more pieces, using the same
	/// snapping and waypoint steps as Awake. trackType picks the pool through getRandomTrackA and
	/// turns on the enemy or the triggers. With the 0.3 s wait per piece, a call lasts at least 3
	/// s.
	/// </summary>
	public override IEnumerator rePosition(int trackType) {
        Vector3 pos = new Vector3();
        Quaternion rot = new Quaternion();
        Transform ref1 = null;
        GameObject tempPoint = null;

        float totalTime = 0;
        int totalTracks = 10;

        int i = 0;
        for(i = 0; i < totalTracks; i++)
        {

            lastObject = actualObject;
            pos = lastObject.transform.Find("ref2").position;
            rot = lastObject.transform.Find("ref2").rotation;
            // The enemy sits at the exit of the third new piece, which is the fourth piece's
            // entry.
            if(trackType == 4 && i == 3)
            {
                enemyMotor.SetActiveRecursively(true);
                enemyMotor.transform.position = pos;
                enemyMotor.transform.rotation = rot;
            }

            if(trackType == 6 && i == 0)
            {
                aLaPlanchaTrigger.SetActiveRecursively(true);
                aLaPlanchaTrigger.transform.position = pos;
                aLaPlanchaTrigger.transform.rotation = rot;
            }

            if(trackType == 6 && i == 7)
            {
                finishPlanchaTrigger.SetActiveRecursively(true);
                finishPlanchaTrigger.transform.position = pos;
                finishPlanchaTrigger.transform.rotation = rot;
            }

            // As in Awake, marks the first waypoint of the air piece laid at i == 7.
            if(i == 7)mCamRun.setRePositionPoint(numPoint);

            // For type 6, the first piece is the fixed emptyAvalancha instead of a pool piece.
            if(trackType == 6 && i == 0)
            {
                actualObject = emptyAvalancha;
                actualObject.SetActiveRecursively(true);
            }else if(i != 7)
            {
                actualObject = getRandomTrackA(trackType);
                actualObject.SetActiveRecursively(true);
	
				// Yields a frame after activating a pooled piece, which spreads the activation
				// work across frames.
				yield return null;
				
            }else //preparar parte aerea
            {
                if(empty1or2 == 1)
                {
                    actualObject = emptySpeed;
                    empty1or2 = 2;
                }else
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

            if(!actualObject.name.Contains("UPDO"))
            {//pieza normal
                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }else
            {//se trata de UPDO, o parte aerea
                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro1").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;

                tempPoint = new GameObject("point" + number_zeros(numPoint, 3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro2").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;

                tempPoint = new GameObject("point" + number_zeros(numPoint,3));
                tempPoint.transform.position = actualObject.transform.Find("refcentro3").position;
                tempPoint.transform.parent = pointsToGo.transform;
                numPoint++;
            }

            tempPoint = new GameObject("point" + number_zeros(numPoint,3));
            tempPoint.transform.position = actualObject.transform.Find("ref2").position;
            tempPoint.transform.parent = pointsToGo.transform;
            numPoint++;

            // Neither emptyAvalancha nor the air piece is queued, so neither registers a removable
            // point.
            if(trackType != 6 || i != 0)
            {
                if(i != 7)mCamRun.setReMovablePoint(numPoint);

            }

            // Spaces out the pieces; the total wait is 10 × 0.3 s.
            yield return new WaitForSeconds(0.3f);
        }
    }
	
	/// <summary>
	/// Waits 1 s, then recycles the oldest queued piece: the piece goes back to the pool matching
	/// its tag and is switched off. A piece whose tag matches none of the four pools is still
	/// switched off, but it is returned to no pool.
	/// </summary>
	public override IEnumerator setMovable(){
        GameObject tempGO = null;
        yield return new WaitForSeconds(1);
        tempGO = shiftCurrent();
        if(tempGO.CompareTag("bs01"))
        {
            addTrackA(tempGO);
        }else if(tempGO.CompareTag("bs02"))
        {
            addTrackB(tempGO);
        }else if(tempGO.CompareTag("bs03"))
        {
            addTrack_C(tempGO);
        } else if(tempGO.CompareTag("bsav"))
        {
            addTrack_AV(tempGO);
        }
        tempGO.SetActiveRecursively(false);
    }

    /// <summary>
    /// Draws a random free piece and takes it out of its pool. Types 1–3 use pool A, types 4–5 pool
    /// B, type 6 pool AV, and type 7 or any other value pool C. The drawn piece is also appended to
    /// currentTracks.
    /// </summary>
    public override GameObject getRandomTrackA(int trackType)
    {
        int n = 0;
        GameObject returnTrack = null;
        if(trackType == 1)
        {
            // Redraws until it hits a slot that still holds a piece; inside the loop, a draw equal
            // to the length maps to 0. For example, with 5 pieces and Random.value 0.43,
            // floor(2.15) gives slot 2.
            n = Mathf.FloorToInt(Random.value * tracksALenght);
            while(tracksA[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksALenght);
                if(n == tracksALenght)n = 0;
            }
            returnTrack = tracksA[n];
            // Nulling the slot keeps the piece out of later draws until addTrackA puts it back.
            tracksA[n] = null;
        }else if(trackType == 2)
        {
            n = Mathf.FloorToInt(Random.value * tracksALenght);
            while(tracksA[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksALenght);
                if(n == tracksALenght)n = 0;
            }
            returnTrack = tracksA[n];
            tracksA[n] = null;
        }else if(trackType == 3)
        {
            n = Mathf.FloorToInt(Random.value * tracksALenght);
            while(tracksA[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksALenght);
                if(n == tracksALenght)n = 0;
            }
            returnTrack = tracksA[n];
            tracksA[n] = null;
        }else if(trackType == 4)
        {
            n = Mathf.FloorToInt(Random.value * tracksBLenght);
            while(tracksB[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksBLenght);
                if(n == tracksBLenght)n = 0;
            }
            returnTrack = tracksB[n];
            tracksB[n] = null;
        }else if(trackType == 5)
        {
            n = Mathf.FloorToInt(Random.value * tracksBLenght);
            while(tracksB[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksBLenght);
                if(n == tracksBLenght)n = 0;
            }
            returnTrack = tracksB[n];
            tracksB[n] = null;
        }else if(trackType == 6)
        {
            n = Mathf.FloorToInt(Random.value * tracksAVLenght);
            while(tracksAV[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksAVLenght);
                if(n == tracksAVLenght)n = 0;
            }
            returnTrack = tracksAV[n];
            tracksAV[n] = null;
        }else if(trackType == 7)
        {
            n = Mathf.FloorToInt(Random.value * tracksCLenght);
            while(tracksC[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksCLenght);
                if(n == tracksCLenght)n = 0;
            }
            returnTrack = tracksC[n];
            tracksC[n] = null;
        }else
        {
            n = Mathf.FloorToInt(Random.value * tracksCLenght);
            while(tracksC[n] == null)
            {
                n = Mathf.FloorToInt(Random.value * tracksCLenght);
                if(n == tracksCLenght)n = 0;
            }
            returnTrack = tracksC[n];
            tracksC[n] = null;
        }
        addTrackCurrent(returnTrack);

        return returnTrack;
    }
	
	 /// <summary>
	 /// Puts the piece into the first empty slot. If no slot is null, the piece is not stored.
	 /// </summary>
	 public override void addTrackA(GameObject mGameObject)
    {
        int n = 0;
        for(n = 0; n < tracksALenght; n++)
        {
            if(tracksA[n] == null)
            {
                tracksA[n] = mGameObject;
                break;
            }
        }
    }

    public override void addTrackB(GameObject mGameObject)
    {
        int n = 0;
        for(n = 0; n < tracksBLenght; n++)
        {
            if(tracksB[n] == null)
            {
                tracksB[n] = mGameObject;
                break;
            }
        }
    }

    public override void addTrack_C(GameObject mGameObject)
    {
        int n = 0;
        for(n = 0; n < tracksCLenght; n++)
        {
            if(tracksC[n] == null)
            {
                tracksC[n] = mGameObject;
                break;
            }
        }
    }

    public override void addTrack_AV(GameObject mGameObject)
    {
        int n = 0;
        for(n = 0; n < tracksAVLenght; n++)
        {
            if(tracksAV[n] == null)
            {
                tracksAV[n] = mGameObject;
                break;
            }
        }
    }

    /// <summary>
    /// Appends to the first empty queue slot. When all 20 slots are filled, the piece is not
    /// queued.
    /// </summary>
    public override void addTrackCurrent(GameObject mGameObject)
    {
        int n = 0;
        for(n = 0; n < currentTracksLenght; n++)
        {
            if(currentTracks[n] == null)
            {
                currentTracks[n] = mGameObject;
                break;
            }
        }
    }

    /// <summary>
    /// Returns slot 0 and copies each later slot down by one; slot 19 keeps its old value.
    /// </summary>
    public override GameObject shiftCurrent()
    {
        GameObject returnGameObject = currentTracks[0];
        int i = 0;
        for(i = 0; i < (currentTracksLenght - 1); i++)
        {
            currentTracks[i] = currentTracks[i+1];
        }
        return returnGameObject;
    }

    /// <summary>
    /// Left-pads the text form of number with zeros up to length. For example, (7, 3) gives "007",
    /// while 1234 stays "1234".
    /// </summary>
    public override string number_zeros(object number, int length)
    {
        var _s = string.Empty + number;
        while(_s.Length < length)     _s = "0" + _s;
        return _s;
        
    }

    /// <summary>
    /// Returns the fourth-oldest queued piece, or the last slot if the array is shorter, or null if
    /// that slot is empty.
    /// </summary>
    public override Transform getPowerUpTrack()
    {
        int n = 3;
        if(n >= currentTracks.Length)n = currentTracks.Length - 1;
        GameObject returnTrack = currentTracks[n];
        if(!returnTrack)return null;
        return returnTrack.transform;
    }

    /// <summary>
    /// Destroys the pieces still held in the four pools; pieces currently taken out have null slots
    /// there.
    /// </summary>
    public override void destroyTracks(){
        int n = 0;
        GameObject tempTrack = null;
        for(n = 0; n < tracksALenght; n++)
        {
            tempTrack = tracksA[n];
            GameObject.Destroy(tempTrack);
        }

        for(n = 0; n < tracksBLenght; n++)
        {
            tempTrack = tracksB[n];
            GameObject.Destroy(tempTrack);
        }

        for(n = 0; n < tracksCLenght; n++)
        {
            tempTrack = tracksC[n];
            GameObject.Destroy(tempTrack);
        }

        for(n = 0; n < tracksAVLenght; n++)
        {
            tempTrack = tracksAV[n];
            GameObject.Destroy(tempTrack);
        }
    }
    /// <summary>
    /// Empty override of the base method.
    /// </summary>
    public override void Main(){}
}
