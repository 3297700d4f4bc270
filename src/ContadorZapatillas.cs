using UnityEngine;

// The shoe counter that tactilButtons keeps a field for (unused there).
[System.Serializable]
public class ContadorZapatillas : MonoBehaviour {
}
