/*
 * Reacts to a layer 8 collider entering the trigger. If the fox's escudo is set, it only clears
 * attack. Otherwise it sets placaje and isChoqueMalo1 on the cached FoxfRunner and sets
 * velocityJump to -2.
 */
using UnityEngine;

[System.Serializable]
public class CapsuleEnemyBRIVOLIO1 : MonoBehaviour
{
    FoxfRunner foxRunner;
    public bool attack = true;

    // Use this for initialization
    public void Start()
    {
        foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 8)
        {
            if (foxRunner.escudo == true)
                attack = false;
            else
            {
                foxRunner.placaje = true;
                foxRunner.isChoqueMalo1 = true;
                foxRunner.velocityJump = -2;
            }
        }
    }
}
