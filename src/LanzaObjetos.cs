using System;
using System.Collections;

// The barrel thrower "LanzaBarriles": once warned (AvisaLanzaObjetos), throws copies of its hidden child "Barril"
// along its forward, one each interval; a barrel that meets the fox crashes it.
[Serializable]
public class LanzaObjetos : UnityEngine.MonoBehaviour
{
	private UnityEngine.Transform barril;

	public int numObjetos = 3;

	public float intervalo = 1f;

	public float velocidad = 10f;

	public virtual void Start()
	{
		barril = this.transform.Find("Barril");
		// The template stays hidden and never moves itself. Only its clones are shown and
		// launched.
		barril.gameObject.SetActiveRecursively(false);
	}

	public virtual IEnumerator StartLanzar()
	{
		for (int i = 0; i < numObjetos; i++)
		{
			UnityEngine.GameObject clone = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(barril.gameObject, barril.position, barril.rotation);
			clone.SetActiveRecursively(true);
			// Needs a Rigidbody on Barril. With numObjetos 3 and intervalo 1, barrels leave at 0,
			// 1 and 2 seconds.
			clone.rigidbody.velocity = this.transform.forward * velocidad;
			yield return new UnityEngine.WaitForSeconds(intervalo);
		}
	}
}
