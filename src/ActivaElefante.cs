/*
 * Trigger on a child of an ElefanteCruzando object. Each layer 8 entry starts its own
 * LanzarElefante coroutine on the parent component, so entries can overlap.
 */
using System;

[Serializable]
public class ActivaElefante : UnityEngine.MonoBehaviour
{
	private ElefanteCruzando scriptElefante;

	public ActivaElefante()
	{
	}

	public virtual void Start()
	{
		scriptElefante = (ElefanteCruzando) this.transform.parent.GetComponent(typeof(ElefanteCruzando));
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			scriptElefante.StartCoroutine_Auto(scriptElefante.LanzarElefante());
		}
	}

	public virtual void Main()
	{
	}
}
