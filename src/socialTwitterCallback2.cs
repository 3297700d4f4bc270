/*
 * Result callback for a share dialog. Each outcome, whether success, error or cancel, only writes
 * one log line.
 */
using System;
using Gree.Unity;
using UnityEngine;

[Serializable]
public class socialTwitterCallback2 : BasicCallback
{
    public override void OnSucceed()
    {
        Debug.Log("OFSimpleSample - OnSucceed");
    }

    public override void OnError()
    {
        Debug.Log("Social - OnError");
    }

    public override void OnCancel()
    {
        Debug.Log("Social - OnCancel");
    }
}
