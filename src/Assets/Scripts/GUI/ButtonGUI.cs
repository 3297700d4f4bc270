using System;
using UnityEngine;

[Serializable]
public class ButtonGUI : MonoBehaviour
{
    protected virtual void Start() { }

    protected virtual void CustomStart() { }

    public virtual void clickMeBegin() { }

    public virtual void clickMeEnd() { }

    public virtual void clickReset() { }

    public virtual void Main() { }
}
