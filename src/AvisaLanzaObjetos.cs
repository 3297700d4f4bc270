/*
 * Trigger that starts StartLanzar on the sibling LanzaBarriles' LanzaObjetos on the first layer 8
 * entry. It also deactivates any layer 9 object that enters.
 */
using System;

[Serializable]
public class AvisaLanzaObjetos : UnityEngine.MonoBehaviour
{
	private LanzaObjetos lanzaScript;

	private bool once;

	public AvisaLanzaObjetos()
	{
	}

	public virtual void Start()
	{
		lanzaScript = (LanzaObjetos) this.transform.parent.Find("LanzaBarriles").GetComponent(typeof(LanzaObjetos));
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			// once is never cleared, so later layer 8 entries do nothing for this component's
			// lifetime.
			if (once)
			{
				return;
			}
			else
			{
				once = true;
			}
			lanzaScript.StartCoroutine_Auto(lanzaScript.StartLanzar());
		}
		else
		{
			if (other.gameObject.layer == 9)
			{
				other.gameObject.SetActiveRecursively(false);
			}
		}
	}

	public virtual void Main()
	{
	}
}
