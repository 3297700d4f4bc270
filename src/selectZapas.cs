/*
 * Shows one of seven scene objects according to a selection number kept on the object tagged
 * ScoreGlobalBRIVOLIO. Start runs as a coroutine: it reads selectedZapatilla, waits one frame,
 * hides every object and then shows the one that matches. If no tagged object exists, zapas01 is
 * shown and the rest are hidden.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class selectZapas : MonoBehaviour
{
    public GameObject zapas01;
    public GameObject zapas02;
    public GameObject zapas03;
    public GameObject zapas04;
    public GameObject zapas05;
    public GameObject zapas06;
    public GameObject zapas07;
    /// <summary>
    /// Taken from the tagged object in Start; only that method uses it.
    /// </summary>
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    public virtual System.Collections.IEnumerator Start()
    {
        GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        // The Unity bool conversion is false when no object carries the tag.
        if ((bool)globalBRIVOLIO)
        {
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO));
            int numChar = globalScoreBRIVOLIO.selectedZapatilla;
            // The selection number is read before this one-frame wait, and the objects are
            // switched after it.
            yield return null;
            // Everything is hidden first, so at most one object ends up visible.
            zapas01.SetActiveRecursively(false);
            zapas02.SetActiveRecursively(false);
            zapas03.SetActiveRecursively(false);
            zapas04.SetActiveRecursively(false);
            zapas05.SetActiveRecursively(false);
            zapas06.SetActiveRecursively(false);
            zapas07.SetActiveRecursively(false);
            // Values 1 to 7 pick zapas01 to zapas07. Any other value, such as 0, leaves all seven
            // hidden.
            if (numChar == 1) zapas01.SetActiveRecursively(true);
            if (numChar == 2) zapas02.SetActiveRecursively(true);
            if (numChar == 3) zapas03.SetActiveRecursively(true);
            if (numChar == 4) zapas04.SetActiveRecursively(true);
            if (numChar == 5) zapas05.SetActiveRecursively(true);
            if (numChar == 6) zapas06.SetActiveRecursively(true);
            if (numChar == 7) zapas07.SetActiveRecursively(true);
        }
        else
        {
            // With no tagged object, zapas01 is the default.
            zapas02.SetActiveRecursively(false);
            zapas03.SetActiveRecursively(false);
            zapas04.SetActiveRecursively(false);
            zapas05.SetActiveRecursively(false);
            zapas06.SetActiveRecursively(false);
            zapas07.SetActiveRecursively(false);
            zapas01.SetActiveRecursively(true);
        }
    }

    public virtual void Main()
    {
    }
}
