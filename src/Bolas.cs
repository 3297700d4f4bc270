using System;
using System.Collections;

// Falling balls: once started (ActivaBolas), drops a copy of its hidden child "Bola" each interval while startBolas;
// a ball that meets the fox crashes it.
[Serializable]
public class Bolas : UnityEngine.MonoBehaviour
{
	public bool startBolas;

	public float intervalo = 1f;

	private UnityEngine.Transform bola;

	public virtual void Start()
	{
		bola = this.transform.Find("Bola");
		bola.gameObject.SetActiveRecursively(false);
	}

	public virtual void StartCaer()
	{
		// Guard so that repeated StartCaer calls never start a second spawn loop.
		if (startBolas)
		{
			return;
		}
		startBolas = true;
		StartCoroutine_Auto(Caer());
	}

	public virtual IEnumerator Caer()
	{
		while (startBolas)
		{
			UnityEngine.GameObject clone = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(bola.gameObject, bola.position, bola.rotation);
			clone.SetActiveRecursively(true);
			// The template is kept inactive, so each clone is switched on here and only the clone
			// gets gravity.
			clone.rigidbody.useGravity = true;
			yield return new UnityEngine.WaitForSeconds(intervalo);
		}
	}
}
