/*
 * When a layer 8 collider enters this trigger, starts initMalo on the assigned motoDirection and
 * lanzaBolasMode on the FoxTag object's FoxfRunnerBrivolio.
 */
using UnityEngine;

[System.Serializable]
public class snowMaloTrigger : MonoBehaviour
{
    public motoDirection snowMalo;
    private FoxfRunnerBrivolio foxRunner;
    public virtual void Start()
    {
        // An object tagged FoxTag must exist when Start runs.
        foxRunner = (FoxfRunnerBrivolio)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio));
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 8)
        {
            // Passes the parent's height and the parent transform.
            snowMalo.StartCoroutine_Auto(snowMalo.initMalo(transform.parent.position.y, transform.parent));
            foxRunner.StartCoroutine_Auto(foxRunner.lanzaBolasMode());
        }
    }

    public virtual void Main()
    {
    }
}
