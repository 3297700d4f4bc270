/*
 * Saves the world position at Start and puts the object back there on every disable, so moves made
 * while it is enabled don't last.
 */
using System;
using UnityEngine;

[Serializable]
public class resetListaPos : MonoBehaviour
{
    private Vector3 firstPosition;

    public virtual void Start()
    {
        this.firstPosition = this.transform.position;
    }

    public virtual void OnDisable()
    {
        this.transform.position = this.firstPosition;
    }

    public virtual void Main() { }
}
