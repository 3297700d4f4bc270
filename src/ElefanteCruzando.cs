using System;
using System.Collections;

// An elephant crossing the track: when ActivaElefante is crossed, its hidden child "Elefante" shows and walks along
// its right for a while, then hides; meeting the fox crashes it.
[Serializable]
public class ElefanteCruzando : UnityEngine.MonoBehaviour
{
	public float velocidad = 4f;

	public float duracion = 4f;

	private UnityEngine.Transform elefante;

	public virtual void Start()
	{
		elefante = this.transform.Find("Elefante");
		// Hidden from the start. Only LanzarElefante shows it.
		elefante.gameObject.SetActiveRecursively(false);
	}

	public virtual IEnumerator LanzarElefante()
	{
		elefante.gameObject.SetActiveRecursively(true);
		float tiempo = 0;
		// Moves for duracion seconds at velocidad units a second; with the defaults that is 4 × 4
		// = 16 units. Its position is not reset, so a second launch starts where the last one
		// ended.
		while (tiempo < duracion)
		{
			tiempo = tiempo + UnityEngine.Time.deltaTime;
			elefante.position = elefante.position + elefante.right * velocidad * UnityEngine.Time.deltaTime;
			yield return null;
		}
		elefante.gameObject.SetActiveRecursively(false);
	}
}
