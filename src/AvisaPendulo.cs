/*
 * Trigger on a child of a PenduloChoque object; every layer 8 entry calls the parent's
 * enablePendulo.
 */
using System;

[Serializable]
public class AvisaPendulo : UnityEngine.MonoBehaviour
{
	private UnityEngine.GameObject pendulo;

	private PenduloChoque lanzaScript;

	public AvisaPendulo()
	{
	}

	public virtual void Start()
	{
		pendulo = this.transform.parent.gameObject;
		lanzaScript = (PenduloChoque) pendulo.GetComponent(typeof(PenduloChoque));
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			lanzaScript.enablePendulo();
		}
	}

	public virtual void Main()
	{
	}
}
