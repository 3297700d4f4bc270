// Stand-in for NGUI's UILabel: a component holding the text a label shows.
// `enabled` comes from Behaviour in the engine stand-in.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}
