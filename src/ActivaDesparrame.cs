/*
 * Trigger on a child of a Desparrame object. Each layer 8 entry starts another LanzarTronco
 * coroutine on the parent component, so the run stops if that component's object is deactivated.
 */
using System;

[Serializable]
public class ActivaDesparrame : UnityEngine.MonoBehaviour
{
	private Desparrame scriptDesparrame;

	private int troncos;

	public ActivaDesparrame()
	{
	}

	public virtual void Start()
	{
		scriptDesparrame = (Desparrame) this.transform.parent.GetComponent(typeof(Desparrame));
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			scriptDesparrame.StartCoroutine_Auto(scriptDesparrame.LanzarTronco());
		}
	}

	public virtual void Main()
	{
	}
}
