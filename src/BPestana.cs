/*
 * A tab button: pressing darkens it, and releasing makes it the active tab. The shared activeP
 * object records which tab is active. A switch pushes the old tab and its list aside and pulls
 * this tab and its list forward, and the scroll list is told to lay itself out again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BPestana : ButtonGUI
{
    public Transform mLista;
    private activeP mActive;
    private guiScrollList scrollTouch;


    private Vector3 oldPos;

    protected override void Start()
    {
        mActive = GameObject.Find("activeP").GetComponent(typeof(activeP)) as activeP;
        scrollTouch = GameObject.Find("scrollTouch").GetComponent(typeof(guiScrollList)) as guiScrollList;
        // Kept so that OnEnable can put the tab back where it started after switches have moved
        // it.
        oldPos = transform.localPosition;
    }

    protected override void OnEnable()
    {
        CustomStart();
        StartCoroutine(setInitPos());
    }

    public override IEnumerator setInitPos()
    {
        // Waiting one frame gives Start time to record oldPos before the tab is restored to it.
        yield return null;

        transform.localPosition = oldPos;
    }

    public override void clickMeBegin()
    {
        Color cBegin1 = new Color(0.25f, 0.25f, 0.25f, 1);
        transform.renderer.material.color = cBegin1;
    }

    public override void clickMeEnd()
    {
        clickReset();

        // If this tab is already the active one, the z +2 and -2 shifts and the list +200 and -200
        // shifts cancel out, so nothing moves.
        Vector3 pestPos = mActive.activePest.position;
        pestPos.z = pestPos.z + 2;
        mActive.activePest.position = pestPos;
        Vector3 listPos = (mActive.activePest.GetComponent(typeof(BPestana)) as BPestana).mLista.position;
        listPos.x = listPos.x + 200;
        (mActive.activePest.GetComponent(typeof(BPestana)) as BPestana).mLista.position = listPos;
        mActive.activePest = this.transform;

        scrollTouch.StartCoroutine(scrollTouch.setUpLista());

        Vector3 myPos = this.transform.position;
        myPos.z = myPos.z - 2;
        this.transform.position = myPos;
        Vector3 myListPos = mLista.position;
        myListPos.x = myListPos.x - 200;
        mLista.position = myListPos;
    }

    public override void clickReset()
    {
        Color cBegin1 = new Color(0.5f, 0.5f, 0.5f, 1);
        transform.renderer.material.color = cBegin1;
    }

    public override void Main()
    {

    }
}
