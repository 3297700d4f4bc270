/*
 * Moves a spawned car backward along its own forward axis at speed units per second. Scaling by
 * deltaTime keeps it frame-rate independent, so at 30 it covers 30 units each second.
 */
using System;

[Serializable]
public class AdelantaCochesCocheA : UnityEngine.MonoBehaviour
{
	public float speed;

	public AdelantaCochesCocheA()
	{
		speed = 30;
	}

	public virtual void Start()
	{
		StartCoroutine(ZallaNia.destroyAfterSeconds(this.transform, 6));
	}

	public virtual void Update()
	{
		this.transform.position = this.transform.position + (this.transform.forward * UnityEngine.Time.deltaTime * -speed);
	}

	public virtual void Main()
	{
	}
}
