/*
 * Base class for shop buttons such as BZap07. Its empty virtual hooks cover Unity messages,
 * purchase and state coroutines, free-item toggles and clicks, and subclasses override them.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ButtonPU : MonoBehaviour
{
    protected virtual void Start() { }

    protected virtual void CustomStart() { }

    public virtual void OnEnable() { }

    public virtual void Update() { }

    public virtual IEnumerator updateState() { yield break; }

    public virtual IEnumerator purchase() { yield break; }

    public virtual void checkw3i() { }

    public virtual void enableFree() { }

    public virtual void disableFree() { }

    public virtual void clickMePU() { }

    public virtual void Main() { }
}
