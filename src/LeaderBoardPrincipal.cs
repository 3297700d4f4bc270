using UnityEngine;
using System.Collections;

// The main menu's leaderboard window (gameCenterWindow); the Android build never opens it.
[System.Serializable]
public class LeaderBoardPrincipal : MonoBehaviour {
}
