/*
 * On enable, waits two frames, then lowers the active tab's z by 2, moves that tab's `mLista` 200
 * units left, and starts setUpLista on the scroll list found by the name scrollTouch. On disable,
 * it restores the `activePest` reference saved in Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class activeP : MonoBehaviour
{
    public Transform activePest;
    private Transform oldActivePest;

    public virtual void Start()
    {
        this.oldActivePest = this.activePest;
    }

    public virtual void OnEnable()
    {
        this.StartCoroutine(this.cStart());
    }

    public virtual void OnDisable()
    {
        // Restores only the reference, not any position changed in cStart.
        this.activePest = this.oldActivePest;
    }

    public virtual IEnumerator cStart()
    {
        // The two-frame wait comes before the positions are read and shifted.
        yield return null;
        yield return null;
        Vector3 pos = this.activePest.position;
        pos.z -= 2;
        this.activePest.position = pos;
        Vector3 posLista = ((BPestana) this.activePest.GetComponent(typeof(BPestana))).mLista.position;
        posLista.x -= 200;
        ((BPestana) this.activePest.GetComponent(typeof(BPestana))).mLista.position = posLista;
        ((guiScrollList) GameObject.Find("scrollTouch").GetComponent(typeof(guiScrollList))).StartCoroutine(((guiScrollList) GameObject.Find("scrollTouch").GetComponent(typeof(guiScrollList))).setUpLista());
    }

    public virtual void Main() { }
}
