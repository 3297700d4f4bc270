using UnityEngine;
using System.Collections;

// The death window's leaderboard (DieWindow.leader).
[System.Serializable]
public class LeaderBoardDieWin : MonoBehaviour {
}
