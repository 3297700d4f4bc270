/*
 * Lays out a track at runtime by chaining pooled track pieces end to end and dropping numbered
 * waypoints under a PointsToGo object for the rail camera component. Awake gathers three tagged
 * pools and builds ten pieces from pool A, and rePosition repeats that as a coroutine for any
 * pool. getRandomTrackA moves a piece from its pool into currentTracks and activates it, and
 * setMovable returns the oldest one. numPoint, actualObject and currentTracks carry the chain's
 * state between these calls.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class ez : MonoBehaviour
{
	/// <summary>
	/// Inactive pieces waiting to be placed, one list per tag bs01, bs02 and bs03.
	/// </summary>
	private Array tracksA;

	private Array tracksB;

	private Array tracksC;

	/// <summary>
	/// Placed pieces in placement order; getRandomTrackA appends and setMovable takes from the
	/// front, so the oldest piece is recycled first.
	/// </summary>
	private Array currentTracks;

	private GameObject actualObject;

	private GameObject lastObject;

	private GameObject pointsToGo;

	/// <summary>
	/// Number for the next waypoint, starting at 1; it only grows, so waypoint names stay unique
	/// and ordered.
	/// </summary>
	private int numPoint;

	private CameraRunnerBrivolio mCamRun;

	private GameObject emptySpeed;

	private GameObject emptySpeed2;

	private int empty1or2;

	public virtual void Awake()
	{
		mCamRun = (CameraRunnerBrivolio)GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio));
		tracksA = new Array((IEnumerable)GameObject.FindGameObjectsWithTag("bs01"));
		tracksB = new Array((IEnumerable)GameObject.FindGameObjectsWithTag("bs02"));
		tracksC = new Array((IEnumerable)GameObject.FindGameObjectsWithTag("bs03"));
		emptySpeed = GameObject.FindGameObjectWithTag("emptySpeed");
		emptySpeed2 = GameObject.FindGameObjectWithTag("emptySpeed2");
		empty1or2 = 1;
		currentTracks = new Array();
		pointsToGo = new GameObject("PointsToGo");
		numPoint = 1;
		actualObject = GameObject.FindGameObjectWithTag("emptyTrack");
		actualObject.transform.position = Vector3.zero;
		actualObject.transform.rotation = Quaternion.identity;
		actualObject.transform.parent = null;
		mCamRun.allocatePoints();
		// The first waypoint, point001, sits at the start piece's refcentro child.
		GameObject gameObject = new GameObject(RuntimeServices.op_Addition("point", number_zeros(numPoint, 3)));
		gameObject.transform.position = actualObject.transform.Find("refcentro").position;
		gameObject.transform.parent = pointsToGo.transform;
		numPoint++;
		GameObject gameObject2 = GameObject.FindWithTag("baseTracks");
		// Runs after the pool lookups, since FindGameObjectsWithTag returns only active objects.
		gameObject2.SetActiveRecursively(false);
		Vector3 position = default(Vector3);
		Quaternion rotation = default(Quaternion);
		Transform transform = null;
		for (int i = 0; i < 10; i++)
		{
			// On the eighth of ten pieces the camera receives the current waypoint number through
			// setRePositionPoint.
			if (i == 7)
			{
				mCamRun.setRePositionPoint(numPoint);
			}
			lastObject = actualObject;
			position = lastObject.transform.Find("ref2").position;
			rotation = lastObject.transform.Find("ref2").rotation;
			actualObject = getRandomTrackA(1);
			// Aligns the new piece so its ref1 joint lands on the previous piece's ref2: ref1 is
			// detached, the piece is hung under it, ref1 takes the joint pose, then the hierarchy
			// is restored.
			transform = actualObject.transform.Find("ref1");
			transform.parent = null;
			actualObject.transform.parent = transform;
			transform.position = position;
			transform.rotation = rotation;
			actualObject.transform.parent = null;
			transform.parent = actualObject.transform;
			// UPDO pieces get three waypoints at refcentro1 to refcentro3, others one at
			// refcentro; e.g. from numPoint 5, a UPDO piece makes point005 to point007, then
			// point008 at ref2.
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
			// After each piece the camera gets the number of the next unused waypoint.
			mCamRun.setReMovablePoint(numPoint);
		}
	}

	/// <summary>
	/// Coroutine form of the Awake loop: appends ten more pieces from the pool chosen by trackType,
	/// continuing numPoint, and waits 0.1 seconds between pieces.
	/// </summary>
	public virtual IEnumerator rePosition(int trackType)
	{
		Vector3 pos = default(Vector3);
		Quaternion rot = default(Quaternion);
		Transform ref1 = null;
		GameObject tempPoint = null;
        for (int i = 0; i < 10; i++)
		{
			lastObject = actualObject;
			pos = lastObject.transform.Find("ref2").position;
			rot = lastObject.transform.Find("ref2").rotation;
			if (i == 7)
			{
				mCamRun.setRePositionPoint(numPoint);
			}
			actualObject = getRandomTrackA(trackType);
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
			mCamRun.setReMovablePoint(numPoint);
			yield return new WaitForSeconds(0.1f);
		}
	}

	/// <summary>
	/// Recycles the oldest placed piece: takes it from the front of currentTracks, returns it to
	/// the pool matching its tag and deactivates it; a piece with none of the three tags is
	/// deactivated but not pooled.
	/// </summary>
	public virtual void setMovable()
	{
		GameObject gameObject = null;
		object obj = currentTracks.Shift();
		if (!(obj is GameObject))
		{
			// Array holds untyped values, so non-GameObject entries go through UnityScript runtime
			// coercion before the cast.
			obj = RuntimeServices.Coerce(obj, typeof(GameObject));
		}
		gameObject = (GameObject)obj;
		if (gameObject.CompareTag("bs01"))
		{
			tracksA.Add(gameObject);
		}
		else if (gameObject.CompareTag("bs02"))
		{
			tracksB.Add(gameObject);
		}
		else if (gameObject.CompareTag("bs03"))
		{
			tracksC.Add(gameObject);
		}
		gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Takes a random piece out of a pool, records it in currentTracks and activates it; trackType
	/// 1 or 2 selects pool A, 3 or 4 pool B, and 5, 6 or any other value pool C.
	/// </summary>
	public virtual GameObject getRandomTrackA(int trackType)
	{
		int index = default(int);
		GameObject gameObject = null;
		if (trackType == 1)
		{
			// Index is floor(value × pool size); e.g. with 4 pieces and a random value of 0.6,
			// floor(2.4) picks index 2.
			index = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksA.length);
			object obj = tracksA[index];
			if (!(obj is GameObject))
			{
				obj = RuntimeServices.Coerce(obj, typeof(GameObject));
			}
			gameObject = (GameObject)obj;
			// Removing it keeps the same piece from being placed twice until setMovable returns
			// it.
			tracksA.RemoveAt(index);
		}
		else if (trackType == 2)
		{
			index = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksA.length);
			object obj2 = tracksA[index];
			if (!(obj2 is GameObject))
			{
				obj2 = RuntimeServices.Coerce(obj2, typeof(GameObject));
			}
			gameObject = (GameObject)obj2;
			tracksA.RemoveAt(index);
		}
		else if (trackType == 3)
		{
			index = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksB.length);
			object obj3 = tracksB[index];
			if (!(obj3 is GameObject))
			{
				obj3 = RuntimeServices.Coerce(obj3, typeof(GameObject));
			}
			gameObject = (GameObject)obj3;
			tracksB.RemoveAt(index);
		}
		else if (trackType == 4)
		{
			index = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksB.length);
			object obj4 = tracksB[index];
			if (!(obj4 is GameObject))
			{
				obj4 = RuntimeServices.Coerce(obj4, typeof(GameObject));
			}
			gameObject = (GameObject)obj4;
			tracksB.RemoveAt(index);
		}
		else if (trackType == 5)
		{
			index = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksC.length);
			object obj5 = tracksC[index];
			if (!(obj5 is GameObject))
			{
				obj5 = RuntimeServices.Coerce(obj5, typeof(GameObject));
			}
			gameObject = (GameObject)obj5;
			tracksC.RemoveAt(index);
		}
		else if (trackType == 6)
		{
			index = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksC.length);
			object obj6 = tracksC[index];
			if (!(obj6 is GameObject))
			{
				obj6 = RuntimeServices.Coerce(obj6, typeof(GameObject));
			}
			gameObject = (GameObject)obj6;
			tracksC.RemoveAt(index);
		}
		else
		{
			index = Mathf.FloorToInt(UnityEngine.Random.value * (float)tracksC.length);
			object obj7 = tracksC[index];
			if (!(obj7 is GameObject))
			{
				obj7 = RuntimeServices.Coerce(obj7, typeof(GameObject));
			}
			gameObject = (GameObject)obj7;
			tracksC.RemoveAt(index);
		}
		currentTracks.Add(gameObject);
		gameObject.SetActiveRecursively(true);
		return gameObject;
	}

	/// <summary>
	/// Left-pads the text form of number with zeros to length characters; e.g. (7, 3) gives "007",
	/// while (1234, 3) stays "1234".
	/// </summary>
	public virtual string number_zeros(object number, int length)
	{
		string text = RuntimeServices.op_Addition(string.Empty, number);
		while (text.Length < length)
		{
			text = RuntimeServices.op_Addition("0", text);
		}
		return text;
	}

	/// <summary>
	/// Returns the fourth-oldest placed piece (index 3), or the newest when fewer than four are
	/// placed; e.g. with two pieces, index 1 is used.
	/// </summary>
	public virtual Transform getPowerUpTrack()
	{
		int num = 3;
		if (num >= currentTracks.length)
		{
			num = currentTracks.length - 1;
		}
		object obj = currentTracks[num];
		if (!(obj is GameObject))
		{
			obj = RuntimeServices.Coerce(obj, typeof(GameObject));
		}
		GameObject gameObject = (GameObject)obj;
		return gameObject.transform;
	}

	public virtual void Main()
	{
	}
}
