/*
 * Keeps four assigned rock objects hidden until active() shows them all.
 */
using System;

[Serializable]
public class HalfPipeManager : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform roca1;

	public UnityEngine.Transform roca2;

	public UnityEngine.Transform roca3;

	public UnityEngine.Transform roca4;

	public HalfPipeManager()
	{
	}

	public virtual void Start()
	{
		// If active() is called before this Start runs, these lines hide the rocks again.
		roca1.gameObject.active = false;
		roca2.gameObject.active = false;
		roca3.gameObject.active = false;
		roca4.gameObject.active = false;
	}

	public virtual void active()
	{
		roca1.gameObject.active = true;
		roca2.gameObject.active = true;
		roca3.gameObject.active = true;
		roca4.gameObject.active = true;
	}

	public virtual void Main()
	{
	}
}
