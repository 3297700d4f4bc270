/*
 * Component whose Update and Main bodies are both empty.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class setAlphaColor : MonoBehaviour
{
    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
