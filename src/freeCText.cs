using System;
using UnityEngine;

// The title of the free-coins button (BVideoColony's parent); BVideoColony.disableFree leaves only "COINS" and
// enableFree restarts this to show the offer again.
[Serializable]
public class freeCText : MonoBehaviour
{
	/// <summary>
	/// Resets the label on start, replacing any shortened text in the mesh.
	/// </summary>
	public virtual void Start()
	{
		((TextMesh)GetComponent(typeof(TextMesh))).text = "FREE COINS";
	}
}
