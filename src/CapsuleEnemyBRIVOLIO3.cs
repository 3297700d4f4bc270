/*
 * Hits the fox when a layer 8 collider enters the trigger while the fox is not saltando and has no
 * escudo. A hit sets placaje and isChoqueMalo3 and sets velocityJump to -2. Start must first cache
 * the FoxfRunner by its tag.
 */
using UnityEngine;

[System.Serializable]
public class CapsuleEnemyBRIVOLIO3 : MonoBehaviour
{
    float timeElapsesd = 0;
    FoxfRunner foxRunner;
    FoxfRunnerBrivolio foxfRunnerBrivolio;
    CharacterController controller;
    public bool attack = true;
    public int malo = 0;
    AudioSource soundEntr;
    AudioSource soundSalida;

    public void Start()
    {
        foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
        soundEntr = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("lentaEntSound").GetComponent(typeof(AudioSource));
        soundSalida = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("lentSalSound").GetComponent(typeof(AudioSource));
    }

    private float seconds1 = 0;
    private float seconds2 = 0;
    private bool firstTime = false;
    private bool once = false;

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 8)
        {
            // A fox that is saltando or has escudo passes without the hit flags.
            if ((foxRunner.saltando == false) && (foxRunner.escudo == false))
            {
                foxRunner.placaje = true;
                foxRunner.isChoqueMalo3 = true;
                foxRunner.velocityJump = -2;
            }
            // attack goes false for every layer 8 entry, hit or not.
            attack = false;
        }
    }

}
