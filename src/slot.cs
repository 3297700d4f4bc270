/*
 * Component that holds a single public busy flag.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class slot : MonoBehaviour
{
    public bool busy;

    public virtual void Main()
    {
    }
}
