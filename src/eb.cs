/*
 * Builds the course from pooled track pieces and adds named points along it. Awake gathers pieces
 * tagged bs01, bs02 and bs03 into three pools, parks the base set far away, and chains ten pieces
 * onto an emptyTrack start, adding numbered point objects under a new PointsToGo object at each
 * piece's centres and end. Each new piece is placed by snapping its ref1 onto the previous piece's
 * ref2. In each batch of ten, slot 7 takes one of two speed pieces in turn. rePosition appends ten
 * more pieces, setMovable returns the oldest used piece to its pool, and getPowerUpTrack returns
 * the fourth piece in use, or the last one when fewer exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class eb : MonoBehaviour
{
    /// <summary>
    /// Idle pieces by tag; getRandomTrackA takes pieces from these pools and setMovable puts them
    /// back.
    /// </summary>
    private Array tracksA;
    private Array tracksB;
    private Array tracksC;
    /// <summary>
    /// Pieces in use, in placement order; setMovable shifts out the oldest first, and
    /// getPowerUpTrack reads index 3.
    /// </summary>
    private Array currentTracks;
    private GameObject actualObject;
    private GameObject lastObject;
    private GameObject pointsToGo;
    /// <summary>
    /// Number of the next point to create. It starts at 1 and rises by one per point, so names stay
    /// consecutive: point001, point002 and on.
    /// </summary>
    private int numPoint;
    private CameraRunnerBrivolio mCamRun;
    private GameObject emptySpeed;
    private GameObject emptySpeed2;
    /// <summary>
    /// Alternates between 1 and 2, so consecutive batches use different speed pieces, and each
    /// piece stays where it was placed until its turn comes again.
    /// </summary>
    private int empty1or2;
    
    public eb()
    {
    }

    public virtual void Awake()
    {
        mCamRun = (CameraRunnerBrivolio) GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio));
        // The pools are filled before baseTracks is deactivated below, because
        // FindGameObjectsWithTag returns only active objects.
        tracksA = new Array((IEnumerable) GameObject.FindGameObjectsWithTag("bs01"));
        tracksB = new Array((IEnumerable) GameObject.FindGameObjectsWithTag("bs02"));
        tracksC = new Array((IEnumerable) GameObject.FindGameObjectsWithTag("bs03"));
        emptySpeed = GameObject.FindGameObjectWithTag("emptySpeed");
        emptySpeed2 = GameObject.FindGameObjectWithTag("emptySpeed2");
        empty1or2 = 1;
        currentTracks = new Array();
        pointsToGo = new GameObject("PointsToGo");
        numPoint = 1;
        // The start piece sits at the origin with no parent, and its refcentro becomes point001.
        actualObject = GameObject.FindGameObjectWithTag("emptyTrack");
        actualObject.transform.position = Vector3.zero;
        actualObject.transform.rotation = Quaternion.identity;
        actualObject.transform.parent = (Transform) null;
        mCamRun.allocatePoints();
        GameObject gameObject1 = new GameObject("point" + this.number_zeros(this.numPoint, 3));
        gameObject1.transform.position = actualObject.transform.Find("refcentro").position;
        gameObject1.transform.parent = (Transform) pointsToGo.transform;
        numPoint = checked (numPoint + 1);
        GameObject gameObject2 = GameObject.FindWithTag("baseTracks");
        // The base set is moved to -2000 on every axis and deactivated; pieces picked later are
        // activated and unparented as they are placed.
        gameObject2.transform.position = new Vector3((float) -2000, (float) -2000, (float) -2000);
        gameObject2.SetActiveRecursively(false);
        Vector3 vector3;
        vector3 = new Vector3();
        Quaternion quaternion;
        quaternion = new Quaternion();
        Transform ref1;
        ref1 = null;
        for (int index = 0; index < 10; ++index)
        {
            // setRePositionPoint receives numPoint before the speed piece adds its points, so it
            // gets the number of that piece's first point.
            if (index == 7)
                this.mCamRun.setRePositionPoint(this.numPoint);
            this.lastObject = this.actualObject;
            // The previous piece's ref2 is the joint that the new piece must meet.
            vector3 = this.lastObject.transform.Find("ref2").position;
            quaternion = this.lastObject.transform.Find("ref2").rotation;
            if (index != 7)
            {
                this.actualObject = this.getRandomTrackA(1);
            }
            else
            {
                if (this.empty1or2 == 1)
                {
                    this.actualObject = this.emptySpeed;
                    this.empty1or2 = 2;
                }
                else
                {
                    this.actualObject = this.emptySpeed2;
                    this.empty1or2 = 1;
                }
                this.actualObject.SetActiveRecursively(true);
            }
            // Snapping: ref1 is detached, the piece is parented under it, and moving ref1 onto the
            // joint carries the piece along at the same offset; the hierarchy is then restored.
            // Example: a piece origin 5 units from its ref1 ends 5 units from the joint, in the
            // joint's rotated frame.
            ref1 = this.actualObject.transform.Find("ref1");
            ref1.parent = (Transform) null;
            this.actualObject.transform.parent = ref1;
            ref1.position = vector3;
            ref1.rotation = quaternion;
            this.actualObject.transform.parent = (Transform) null;
            ref1.parent = this.actualObject.transform;
            // Pieces whose name contains UPDO get three centre points, refcentro1 to refcentro3,
            // and other pieces get one; every piece then adds its ref2 end point. Ten plain pieces
            // add 20 points, so Awake ends at point021 with numPoint 22.
            if (!this.actualObject.name.Contains("UPDO"))
            {
                GameObject gameObject3 = new GameObject("point" + this.number_zeros(this.numPoint, 3));                gameObject3.transform.position = this.actualObject.transform.Find("refcentro").position;
                gameObject3.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
            }
            else
            {
                GameObject gameObject4 = new GameObject("point" + this.number_zeros(this.numPoint, 3));                gameObject4.transform.position = this.actualObject.transform.Find("refcentro1").position;
                gameObject4.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
                GameObject gameObject5 = new GameObject("point" + this.number_zeros(this.numPoint, 3));                gameObject5.transform.position = this.actualObject.transform.Find("refcentro2").position;
                gameObject5.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
                GameObject gameObject6 = new GameObject("point" + this.number_zeros(this.numPoint, 3));
                gameObject6.transform.position = this.actualObject.transform.Find("refcentro3").position;
                gameObject6.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
            }
            GameObject gameObject7 = new GameObject("point" + this.number_zeros(this.numPoint, 3));
            gameObject7.transform.position = this.actualObject.transform.Find("ref2").position;
            gameObject7.transform.parent = (Transform) this.pointsToGo.transform;
            this.numPoint = checked (this.numPoint + 1);
            // Other pieces report numPoint after their points are added, which is the number of
            // the next piece's first point.
            if (index != 7)
                this.mCamRun.setReMovablePoint(this.numPoint);
        }
    }

    /// <summary>
    /// Uses the same placement as Awake, continuing from actualObject and numPoint, but draws from
    /// the pool chosen by trackType and pauses 0.1 seconds per piece, so ten pieces take about a
    /// second.
    /// </summary>
    public virtual IEnumerator rePosition(int trackType)
    {
        Vector3 vector3;
        vector3 = new Vector3();
        Quaternion orientation = new Quaternion();
        Transform ref1 = null;
        GameObject gameObject = null;
        for (int i = 0; i < 10; ++i) {
            this.lastObject = this.actualObject;
            vector3 = this.lastObject.transform.Find("ref2").position;
            orientation = this.lastObject.transform.Find("ref2").rotation;
            if (i == 7) this.mCamRun.setRePositionPoint(this.numPoint);
            if (i != 7) this.actualObject = this.getRandomTrackA(trackType);
            else {
                if (this.empty1or2 == 1) {
                    this.actualObject = this.emptySpeed;
                    this.empty1or2 = 2;
                }
                else {
                    this.actualObject = this.emptySpeed2;
                    this.empty1or2 = 1;
                }
                this.actualObject.SetActiveRecursively(true);
            }
            ref1 = this.actualObject.transform.Find("ref1");
            ref1.parent = (Transform) null;
            this.actualObject.transform.parent = ref1;
            ref1.position = vector3;
            ref1.rotation = orientation;
            this.actualObject.transform.parent = (Transform) null;
            ref1.parent = this.actualObject.transform;
            if (!this.actualObject.name.Contains("UPDO")) {
                gameObject = new GameObject("point" + this.number_zeros(this.numPoint, 3));
                gameObject.transform.position = this.actualObject.transform.Find("refcentro").position;
                gameObject.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
            }
            else {
                gameObject = new GameObject("point" + this.number_zeros(this.numPoint, 3));
                gameObject.transform.position = this.actualObject.transform.Find("refcentro1").position;
                gameObject.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
                gameObject = new GameObject("point" + this.number_zeros(this.numPoint, 3));
                gameObject.transform.position = this.actualObject.transform.Find("refcentro2").position;
                gameObject.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
                gameObject = new GameObject("point" + this.number_zeros(this.numPoint, 3));
                gameObject.transform.position = this.actualObject.transform.Find("refcentro3").position;
                gameObject.transform.parent = (Transform) this.pointsToGo.transform;
                this.numPoint = checked (this.numPoint + 1);
            }
            gameObject = new GameObject("point" + this.number_zeros(this.numPoint, 3));
            gameObject.transform.position = this.actualObject.transform.Find("ref2").position;
            gameObject.transform.parent = (Transform) this.pointsToGo.transform;
            this.numPoint = checked (this.numPoint + 1);
            if (i != 7) this.mCamRun.setReMovablePoint(this.numPoint);
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// After one second, the oldest piece in currentTracks goes back to the pool matching its tag
    /// and is hidden. Speed pieces never enter currentTracks, so only pool pieces come back here; a
    /// piece with none of the three tags is only hidden.
    /// </summary>
    public virtual IEnumerator setMovable()
    {
        GameObject gameObject;
        gameObject = null;
        yield return new WaitForSeconds(1);
        object obj = this.currentTracks.Shift();
        // The UnityScript Array holds plain object values, so each item is coerced to GameObject
        // before the cast.
        if (! (obj is GameObject))
            obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(GameObject));
        gameObject = (GameObject) obj;
        if (gameObject.CompareTag("bs01"))
        {
            this.tracksA.Add(gameObject);
        }
        else if (gameObject.CompareTag("bs02"))
        {
            this.tracksB.Add(gameObject);
        }
        else if (gameObject.CompareTag("bs03"))
        {
            this.tracksC.Add(gameObject);
        }
        gameObject.SetActiveRecursively(false);
    }    

    /// <summary>
    /// Types 1 and 2 draw from pool A, types 3 and 4 from pool B, and any other value from pool C.
    /// The index is floor(random × pool length), so a length of 5 and a value of 0.43 give 2.
    /// Removing the piece keeps it from being picked again until setMovable returns it.
    /// </summary>
    public virtual GameObject getRandomTrackA(int trackType)
    {
        int index;
        index = new int();
        GameObject gameObject = null;
        if (trackType == 1)
        {
            index = Mathf.FloorToInt(UnityEngine.Random.value * (Single)this.tracksA.length);
            object item = this.tracksA[index];
            if (!(item is GameObject))
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
            gameObject = (GameObject) item;
            ((CollectionBase) this.tracksA).RemoveAt(index);
        }
        else if (trackType == 2)
        {
            index = Mathf.FloorToInt(UnityEngine.Random.value * (Single)this.tracksA.length);
            object item = this.tracksA[index];
            if (!(item is GameObject))
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
            gameObject = (GameObject) item;
            ((CollectionBase) this.tracksA).RemoveAt(index);
        }
        else if (trackType == 3)
        {
            index = Mathf.FloorToInt(UnityEngine.Random.value * (Single)this.tracksB.length);
            object item = this.tracksB[index];
            if (!(item is GameObject))
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
            gameObject = (GameObject) item;
            ((CollectionBase) this.tracksB).RemoveAt(index);
        }
        else if (trackType == 4)
        {
            index = Mathf.FloorToInt(UnityEngine.Random.value * (Single)this.tracksB.length);
            object item = this.tracksB[index];
            if (!(item is GameObject))
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
            gameObject = (GameObject) item;
            ((CollectionBase) this.tracksB).RemoveAt(index);
        }
        else if (trackType == 5)
        {
            index = Mathf.FloorToInt(UnityEngine.Random.value * (Single)this.tracksC.length);
            object item = this.tracksC[index];
            if (!(item is GameObject))
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
            gameObject = (GameObject) item;
            ((CollectionBase) this.tracksC).RemoveAt(index);
        }
        else if (trackType == 6)
        {
            index = Mathf.FloorToInt(UnityEngine.Random.value * (Single)this.tracksC.length);
            object item = this.tracksC[index];
            if (!(item is GameObject))
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
            gameObject = (GameObject) item;
            ((CollectionBase) this.tracksC).RemoveAt(index);
        }
        else
        {
            index = Mathf.FloorToInt(UnityEngine.Random.value * (Single)this.tracksC.length);
            object item = this.tracksC[index];
            if (!(item is GameObject))
                item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
            gameObject = (GameObject) item;
            ((CollectionBase) this.tracksC).RemoveAt(index);
        }
        // Recorded as in use, so setMovable can recycle pieces later in the same order.
        this.currentTracks.Add(gameObject);
        gameObject.SetActiveRecursively(true);
        return gameObject;
    }    

    /// <summary>
    /// Left-pads the value's text with zeros up to length, and longer text is kept unchanged.
    /// Example: 12 with length 3 gives 012.
    /// </summary>
    public virtual String number_zeros(object number, int length)

    {
        String Text;
        Text = String.Empty + number;
        for (; Text.Length < length; Text = "0" + Text)        {
        }        return Text;
    }    public virtual Transform getPowerUpTrack()    {        int TrackNum;        TrackNum = 3;        if (TrackNum >= this.currentTracks.length)            TrackNum = checked(this.currentTracks.length - 1);        object obj = this.currentTracks[TrackNum];        if (!(obj is UnityEngine.GameObject))            obj = Boo.Lang.Runtime.RuntimeServices.Coerce(            obj, typeof(UnityEngine.GameObject));        GameObject gameObject = (GameObject)obj;        return gameObject.transform;    }
    public virtual void Main()
    {
    }
}
