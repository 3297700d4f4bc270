using System;
using System.Collections;

// Logs that roll onto the track: its hidden children "Tronco" (each a TroncoDesparrame) start rolling along their
// forward one after another when ActivaDesparrame is crossed.
[Serializable]
public class Desparrame : UnityEngine.MonoBehaviour
{
	public float intervalo = 0.5f;

	public virtual void Start()
	{
		foreach (UnityEngine.Transform tronco in this.transform)
		{
			if (tronco.name == "Tronco")
			{
				tronco.gameObject.SetActiveRecursively(false);
			}
		}
	}

	public virtual IEnumerator LanzarTronco()
	{
		foreach (UnityEngine.Transform tronco in this.transform)
		{
			// Active logs are skipped, so a repeated call launches only the ones still hidden.
			if (tronco.name != "Tronco" || tronco.gameObject.active)
			{
				continue;
			}
			tronco.gameObject.SetActiveRecursively(true);
			// forward is a unit vector, so each log starts at 1 unit per second; intervalo spaces
			// the launches.
			tronco.rigidbody.velocity = tronco.forward;
			yield return new UnityEngine.WaitForSeconds(intervalo);
		}
	}
}
