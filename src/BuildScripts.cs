/*
 * Lays out a chain of track pieces end to end and drops numbered waypoint objects along it for the
 * rail camera. Awake gathers three pools of pieces by tag, puts the starting piece at the origin,
 * then appends ten pieces; rePosition appends ten more from a chosen pool, one per frame. Each new
 * piece is aligned so its ref1 child sits on the previous piece's ref2, and slot 7 of every batch
 * is one of two speed pieces, used in turn. Pooled pieces are nulled out when drawn and logged in
 * currentTracks, and setMovable later returns the oldest one to its pool.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class BuildScripts : MonoBehaviour
{
	/// <summary>
	/// Pool of pieces tagged bs01; a null slot marks a piece currently in use.
	/// </summary>
	private GameObject[] tracksA;
	/// <summary>
	/// Pool sizes are read once in Awake and the arrays never resize, so these stay valid as slots
	/// empty and refill.
	/// </summary>
	private int tracksALenght;
	private GameObject[] tracksB;
	private int tracksBLenght;
	private GameObject[] tracksC;
	private int tracksCLenght;
	/// <summary>
	/// Pieces drawn by getRandomTrackA, oldest first, in 20 slots filled front to back by
	/// addTrackCurrent and shifted by shiftCurrent.
	/// </summary>
	private GameObject[] currentTracks;
	private int currentTracksLenght;
	/// <summary>
	/// Newest placed piece; its ref2 child is where the next piece attaches.
	/// </summary>
	private GameObject actualObject;
	private GameObject lastObject;
	private GameObject pointsToGo;
	/// <summary>
	/// Number of the next waypoint to create; it starts at 1 and rises by one per point.
	/// </summary>
	private int numPoint;
	private CameraRunnerBrivolio mCamRun;
	// new variables for the new implementation
	private GameObject emptySpeed;
	private GameObject emptySpeed2;
	/// <summary>
	/// Picks emptySpeed (1) or emptySpeed2 (2) for the next speed piece, flipping after each use.
	/// </summary>
	private int empty1or2;
	
	public virtual void Awake()
	{
		// Needs an object tagged RailCam carrying CameraRunnerBrivolio.
		this.mCamRun = (CameraRunnerBrivolio) GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio));
		this.tracksA = GameObject.FindGameObjectsWithTag("bs01");
		this.tracksALenght = (this.tracksA as System.Array).Length;
		this.tracksB = GameObject.FindGameObjectsWithTag("bs02");
		this.tracksBLenght = (this.tracksB as System.Array).Length;
		this.tracksC = GameObject.FindGameObjectsWithTag("bs03");
		this.tracksCLenght = (this.tracksC as System.Array).Length;
		this.emptySpeed = GameObject.FindGameObjectWithTag("emptySpeed");
		this.emptySpeed2 = GameObject.FindGameObjectWithTag("emptySpeed2");
		this.empty1or2 = 1;
		// 0x14 is 20, matching currentTracksLenght.
		this.currentTracks = new GameObject[0x14];
		this.currentTracksLenght =  20;
		int i;
		for (i = 0x0; i < this.currentTracksLenght; i++)
		{
			this.currentTracks[i] = null;
		}

		this.pointsToGo = new GameObject("PointsToGo");
		this.numPoint = 0x1;
        // The chain starts from the emptyTrack piece, unparented at the origin with no rotation.
        this.actualObject = GameObject.FindGameObjectWithTag("emptyTrack");
        this.actualObject.transform.position = Vector3.zero;
		this.actualObject.transform.rotation = Quaternion.identity;
		this.actualObject.transform.parent = null;
		// Called before the first waypoint is created.
		this.mCamRun.allocatePoints();
		// First waypoint, point001, sits at the start piece's refcentro.
		GameObject gameObject = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
		gameObject.transform.position = this.actualObject.transform.Find("refcentro").position;
		gameObject.transform.parent = this.pointsToGo.transform;
		this.numPoint =  (this.numPoint + 1);
		GameObject gameObject2 = GameObject.FindWithTag("baseTracks");
		// Deactivates the whole baseTracks hierarchy.
		gameObject2.SetActiveRecursively(false);
		Vector3 v = new Vector3();
		Quaternion a = new Quaternion();
		Transform transform = null;
		for (int i2 = 0x0; i2 < 0xa; i2 = (i2 + 1))
		{
			// At index 7, numPoint is the number the speed piece's first waypoint will get.
			if (i2 == 0x7)
			{
				this.mCamRun.setRePositionPoint(this.numPoint);
			}
			this.lastObject=this.actualObject;
			// Read before actualObject is replaced, since the new piece attaches here.
			v = this.lastObject.transform.Find("ref2").position;
			a =this.lastObject.transform.Find("ref2").rotation;
            if (i2 != 7)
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
			// Moves the piece so ref1 matches the previous ref2: ref1 is detached, the piece is
			// parented to it and follows rigidly while ref1 moves, then the original hierarchy is
			// restored. ref1 must be unparented first, or parenting the piece to its own child
			// would form a loop.
			transform = this.actualObject.transform.Find("ref1");
			transform.parent = null;
			this.actualObject.transform.parent = transform;
			transform.position = v;
			transform.rotation = a;
			this.actualObject.transform.parent = null;
			transform.parent = this.actualObject.transform;

            //PUT REFERENCE POINTS
			if (!this.actualObject.name.Contains("UPDO"))
			{
				gameObject = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				gameObject.transform.position = this.actualObject.transform.Find("refcentro").position;
				gameObject.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
			}
			else
			{
				gameObject = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				gameObject.transform.position = this.actualObject.transform.Find("refcentro1").position;
				gameObject.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
				gameObject = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				gameObject.transform.position = this.actualObject.transform.Find("refcentro2").position;
				gameObject.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
				gameObject = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				gameObject.transform.position = this.actualObject.transform.Find("refcentro3").position;
				gameObject.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
			}
			gameObject = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
			gameObject.transform.position = this.actualObject.transform.Find("ref2").position;
			gameObject.transform.parent = this.pointsToGo.transform;
			this.numPoint =  (this.numPoint + 1);
			// Passes the number after this piece's last waypoint, except for the speed piece.
			if (i2 != 7)
			{
				this.mCamRun.setReMovablePoint(this.numPoint);
			}
		}

	}
	
	/// <summary>
	/// Same placement as the Awake loop, continuing from actualObject and drawing from the pool
	/// chosen by trackType. Yielding null after each piece spreads the ten pieces over ten frames,
	/// so it has to run as a coroutine.
	/// </summary>
	public virtual IEnumerator rePosition(int trackType)
	{
		Vector3 pos = new Vector3();
		Quaternion rot = new Quaternion();
		Transform ref1 = null;
		GameObject tempPoint = null;
		for (int i = 0x0; i < 0xa; i = (i + 1))
		{
			this.lastObject = this.actualObject;
			pos = this.lastObject.transform.Find("ref2").position;
			rot = this.lastObject.transform.Find("ref2").rotation;
			if (i == 7)
			{
				this.mCamRun.setRePositionPoint(this.numPoint);
			}
			if (i != 7)
			{
				this.actualObject = this.getRandomTrackA(trackType);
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
			ref1 = this.actualObject.transform.Find("ref1");
			ref1.parent = null;
			this.actualObject.transform.parent = ref1;
			ref1.position = pos;
			ref1.rotation = rot;
			this.actualObject.transform.parent = null;
			ref1.parent = this.actualObject.transform;

            //PUT REFERENCE POINTS
			if (!this.actualObject.name.Contains("UPDO"))
			{
				tempPoint = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				tempPoint.transform.position = this.actualObject.transform.Find("refcentro").position;
				tempPoint.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
			}
			else
			{
				tempPoint = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				tempPoint.transform.position = this.actualObject.transform.Find("refcentro1").position;
				tempPoint.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
				tempPoint = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				tempPoint.transform.position = this.actualObject.transform.Find("refcentro2").position;
				tempPoint.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
				tempPoint = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
				tempPoint.transform.position = this.actualObject.transform.Find("refcentro3").position;
				tempPoint.transform.parent = this.pointsToGo.transform;
				this.numPoint =  (this.numPoint + 1);
			}
			tempPoint = new GameObject(@RuntimeServices.op_Addition("point", this.number_zeros(this.numPoint, 3)));
			tempPoint.transform.position = this.actualObject.transform.Find("ref2").position;
			tempPoint.transform.parent = this.pointsToGo.transform;
			this.numPoint =  (this.numPoint + 1);
			if (i != 7)
			{
				this.mCamRun.setReMovablePoint(this.numPoint);
			}
			yield return null;
		}

	}
	
	/// <summary>
	/// After one second, takes the oldest drawn piece, returns it to the pool matching its tag and
	/// deactivates it. Only getRandomTrackA adds to currentTracks, so speed pieces never come back
	/// this way.
	/// </summary>
	public virtual IEnumerator setMovable()
	{
		GameObject tempGO = null;
		yield return new WaitForSeconds(1);
        tempGO = this.shiftCurrent();
		if (tempGO.CompareTag("bs01"))
		{
			this.addTrackA(tempGO);
		}
		else if (tempGO.CompareTag("bs02"))
		{
			this.addTrackB(tempGO);
		}
		else if (tempGO.CompareTag("bs03"))
		{
			this.addTrackC(tempGO);
		}
		tempGO.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Types 1 and 2 draw from pool A, 3 and 4 from B, anything else from C. Random indices are
	/// tried until a non-null slot turns up, so the chosen pool needs at least one free piece for
	/// the loop to end. For example with five slots and value 0.43, the index is floor(2.15) = 2.
	/// </summary>
	public virtual GameObject getRandomTrackA(int trackType)
	{
		int i = default(int);
		GameObject claseA = null;
		if (trackType == 1)
		{
			i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksALenght);
			while (this.tracksA[i] == null)
            {
                i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksALenght);
            }
			claseA = this.tracksA[i];
			// Emptying the slot keeps the piece from being drawn again until it is returned.
			this.tracksA[i] = null;
		}
		else if (trackType == 2)
		{
			i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksALenght);
			while (this.tracksA[i] == null)
            {
                i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksALenght);
            }
			claseA = this.tracksA[i];
			this.tracksA[i] = null;
		}
		else if (trackType == 3)
		{
			i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksBLenght);
			while (this.tracksB[i] == null)
            {
                i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksBLenght);
            }
			claseA = this.tracksB[i];
			this.tracksB[i] = null;
		}
		else if (trackType == 4)
		{
			i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksBLenght);
			while (this.tracksB[i] == null)
            {
                i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksBLenght);
            }
			claseA = this.tracksB[i];
			this.tracksB[i] = null;
		}
		else if (trackType == 5)
		{
			i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksCLenght);
			while (this.tracksC[i] == null)
            {
                i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksCLenght);
            }
			claseA = this.tracksC[i];
			this.tracksC[i] = null;
		}
		else if (trackType == 6)
		{
			i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksCLenght);
			while (this.tracksC[i] == null)
            {
                i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksCLenght);
            }
			claseA = this.tracksC[i];
			this.tracksC[i] = null;
		}
		else
		{
			i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksCLenght);
			while (this.tracksC[i] == null)
            {
                i = Mathf.FloorToInt(UnityEngine.Random.value * this.tracksCLenght);
            }
			claseA = this.tracksC[i];
			this.tracksC[i] = null;
		}
		// The piece is logged as in use and activated before it is returned.
		this.addTrackCurrent(claseA);
		claseA.SetActiveRecursively(true);
		return claseA;
	}
	
	/// <summary>
	/// Stores the piece in the first empty slot; if no slot is empty, it is not stored.
	/// </summary>
	public virtual void addTrackA(GameObject mGameObject)
	{
		int i = default(int);
		for (i = 0x0; i < this.tracksALenght; i = (i + 1))
		{
			if (this.tracksA[i] == null)
			{
				this.tracksA[i] = mGameObject;
				break;
			}
		}
	}
	
	public virtual void addTrackB(GameObject mGameObject)
	{
		int i = default(int);
		for (i = 0x0; i < this.tracksBLenght; i = (i + 1))
		{
			if (this.tracksB[i] == null)
			{
				this.tracksB[i] = mGameObject;
				break;
			}
		}
	}
	
	public virtual void addTrackC(GameObject mGameObject)
	{
		int i = default(int);
		for (i = 0x0; i < this.tracksCLenght; i = (i + 1))
		{
			if (this.tracksC[i] == null)
			{
				this.tracksC[i] = mGameObject;
				break;
			}
		}
	}
	
	/// <summary>
	/// Appends after the last filled slot; if all 20 are filled, the piece is not recorded.
	/// </summary>
	public virtual void addTrackCurrent(GameObject mGameObject)
	{
		int i = default(int);
		for (i = 0x0; i < this.currentTracksLenght; i = (i + 1))
		{
			if (this.currentTracks[i] == null)
			{
				this.currentTracks[i] = mGameObject;
				break;
			}
		}
	}
	
	/// <summary>
	/// Returns slot 0 and moves slots 1 to 19 down by one.
	/// </summary>
	public virtual GameObject shiftCurrent()
	{
		GameObject firstTrack = this.currentTracks[0];
		int i = default(int);
		for (i = 0x0; i < (this.currentTracksLenght - 1); i = (i + 1))
		{
			this.currentTracks[i] = this.currentTracks[(i + 1)];
		}
		return firstTrack;
	}
	
	/// <summary>
	/// Converts number to text and left-pads with zeros up to length; longer text is unchanged, so
	/// 7 with length 3 gives 007 and 1234 gives 1234.
	/// </summary>
	public virtual string number_zeros(object number, int length)
	{
		string str = @RuntimeServices.op_Addition(string.Empty, number);
		while (Extensions.get_length((System.String)str) < length)
		{
			str = @RuntimeServices.op_Addition("0", str);
		}
		return str;
	}
	
	/// <summary>
	/// Returns the transform of the fourth in-use piece, index 3, clamped to the last index when
	/// the array is shorter; with 20 slots the clamp never applies.
	/// </summary>
	public virtual Transform getPowerUpTrack()
	{
		int curpos = 3;
        
		if (curpos >= Extensions.get_length(this.currentTracks))
        {
            curpos = Extensions.get_length(this.currentTracks) - 1;
        }
		GameObject current = this.currentTracks[curpos];
		return current.transform;
	}
}
