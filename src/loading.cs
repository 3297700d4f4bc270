/*
 * Sets the clip's speed to the inverse of the time scale, so a time scale of 0.5 gives speed 2 and
 * keeps its real-time pace.
 */
using System;
using UnityEngine;

[Serializable]
public class loading : MonoBehaviour
{
    public virtual void OnEnable()
    {
        ((Animation) this.GetComponent(typeof(Animation)))["zapatilla_conductor"].speed = 1 / Time.timeScale;
    }

    public virtual void Main() { }
}
