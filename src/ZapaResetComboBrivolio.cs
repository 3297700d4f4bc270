/*
 * An empty MonoBehaviour with no fields or logic of its own.
 */
using UnityEngine;

[System.Serializable]
public class ZapaResetComboBrivolio : MonoBehaviour {
	
}
