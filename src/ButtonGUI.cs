/*
 * Base class for GUI buttons, with empty virtual Unity messages and click hooks (begin, end,
 * reset) that subclasses override.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ButtonGUI : MonoBehaviour
{
    protected virtual void Start() { }

    protected virtual void CustomStart() { }

    protected virtual void OnEnable() { }

    public virtual IEnumerator setInitPos() { yield break; }

    public virtual void Update() { }

    public virtual void clickMeBegin() { }

    public virtual void clickMeEnd() { }

    public virtual void clickReset() { }

    public virtual void Main() { }
}
