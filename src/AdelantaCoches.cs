/*
 * Clones the child templates CocheA and CocheB as a pair every three seconds, at the templates'
 * own positions and rotations, until maxCoches pairs have been made.
 */
using System;
using System.Collections;

[Serializable]
public class AdelantaCoches : UnityEngine.MonoBehaviour
{
	private UnityEngine.Transform coche;

	private UnityEngine.GameObject cloneCoche;

	private UnityEngine.Transform cocheB;

	private UnityEngine.GameObject cloneCocheB;

	private bool nextCoche;

	private int numCoches;

	public int maxCoches;

	public AdelantaCoches()
	{
		maxCoches = 7;
	}

	public virtual void Start()
	{
		coche = this.transform.Find("CocheA");
		// The templates are hidden before any cloning, so each clone starts inactive and must be
		// switched on after Instantiate.
		coche.gameObject.SetActiveRecursively(false);
		cocheB = this.transform.Find("CocheB");
		cocheB.gameObject.SetActiveRecursively(false);
		StartLanzar();
	}

	public virtual void StartLanzar()
	{
		nextCoche = true;
		StartCoroutine(LanzarCoche());
	}

	public virtual System.Collections.IEnumerator LanzarCoche()
	{
		while (nextCoche)
		{
			nextCoche = false;
			cloneCoche = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(coche.gameObject, coche.position, coche.rotation);
			cloneCoche.SetActiveRecursively(true);
			cloneCocheB = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(cocheB.gameObject, cocheB.position, cocheB.rotation);
			cloneCocheB.SetActiveRecursively(true);
			nextCoche = true;
			// With maxCoches 7, the seventh pair comes 18 seconds after the first and ends the
			// loop. numCoches is not reset by StartLanzar.
			numCoches = checked(numCoches + 1);
			if (numCoches == maxCoches)
			{
				nextCoche = false;
			}
			yield return new UnityEngine.WaitForSeconds(3f);
		}
	}

	public virtual void Main()
	{
	}
}
