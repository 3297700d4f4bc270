/*
 * Static helpers that deactivate an object and its children, optionally after a delay; the two
 * coroutines must be started from a MonoBehaviour.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ZallaNia : MonoBehaviour
{
    #region Action methods
    public static IEnumerator destroyFromChildAfterSeconds(Transform childTranform, float seconds)
    {
        // WaitForSeconds uses scaled time, so the delay stalls while Time.timeScale is 0; zero or
        // less skips waiting.
        if (seconds > 0)
            yield return new WaitForSeconds(seconds);
        // Deactivates the parent, not the transform passed in.
        childTranform.parent.gameObject.SetActiveRecursively(false);
    }

    public static IEnumerator destroyAfterSeconds(Transform _tranform, float seconds)
    {
        if (seconds > 0)
            yield return new WaitForSeconds(seconds);
        _tranform.gameObject.SetActiveRecursively(false);
    }

    public static void disableGameObjectAndChild(Transform _transform)
    {
        _transform.gameObject.SetActiveRecursively(false);
    }
    #endregion
}
