/*
 * Trigger on a child of a Bolas object. A layer 8 collider makes the parent start falling. A layer
 * 9 collider stops its run and hides that collider's own parent.
 */
using System;

[Serializable]
public class ActivaBolas : UnityEngine.MonoBehaviour
{
	private UnityEngine.GameObject lanzaBolas;

	private Bolas lanzaScript;

	public ActivaBolas()
	{
	}

	public virtual void Start()
	{
		lanzaBolas = this.transform.parent.gameObject;
		lanzaScript = (Bolas) lanzaBolas.GetComponent(typeof(Bolas));
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			lanzaScript.StartCaer();
		}
		if (other.gameObject.layer == 9)
		{
			lanzaScript.startBolas = false;
			// Unity's bool cast skips the deactivation when that parent is missing or destroyed.
			if ((bool) other.transform.parent.gameObject)
			{
				other.transform.parent.gameObject.SetActiveRecursively(false);
			}
		}
	}

	public virtual void Main()
	{
	}
}
