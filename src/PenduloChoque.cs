/*
 * Holds a pendulum's child ball still as a kinematic body until enablePendulo turns on physics and
 * gravity.
 */
using UnityEngine;

[System.Serializable]
public class PenduloChoque : MonoBehaviour
{
    private Rigidbody bola;

    // Use this for initialization
    public virtual void Start()
    {
        // These calls change collision rules for the whole physics scene: layer 11 ignores layers
        // 12, 0 and itself.
        Physics.IgnoreLayerCollision(12, 11, true);
        Physics.IgnoreLayerCollision(11, 12, true);
        Physics.IgnoreLayerCollision(11, 0, true);
        Physics.IgnoreLayerCollision(0, 11, true);
        Physics.IgnoreLayerCollision(11, 11, true);
        bola = (Rigidbody)transform.Find("Bola").rigidbody;
        bola.isKinematic = true;
        // Random.value lies in [0, 1], so the mass lands between 1 and 101.
        bola.mass = (Random.value + .01f) * 100;
        foreach (Transform obj in transform)
        {
            if (obj.gameObject.layer == 11)
            {
                obj.rigidbody.Sleep();
            }
        }
    }

    public virtual void enablePendulo()
    {
        bola.isKinematic = false;
        bola.useGravity = true;
    }
}
