/*
 * On a layer-8 entry into the trigger, plays this object's AudioSource if it has one and sets
 * placaje to true and gravity to 0 on the FoxfRunner tagged FoxTag.
 */
using UnityEngine;

[System.Serializable]
public class PinchosTrigger : MonoBehaviour
{
    private FoxfRunner foxRunner;
    private AudioSource fallSound;

    // Use this for initialization
    public virtual void Start()
    {
        foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
        fallSound = (AudioSource)transform.GetComponent(typeof(AudioSource));

    }

    #region Action methods
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 8)
        {
			if (fallSound) fallSound.Play();
            foxRunner.placaje = true;
            foxRunner.gravity = 0;
        }
    }
    #endregion
}
