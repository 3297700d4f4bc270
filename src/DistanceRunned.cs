/*
 * Shows the camera's distance run as four digit counters (thousands, hundreds, tens, units). Each
 * counter is made of ten child objects, and only the one for the current digit is active. Start
 * caches the 40 digit objects, hides them and starts updateNumbers. Every 0.1 s, updateNumbers
 * hides all 40, splits distanceRunned from the CameraRunnerBrivolio on the "RailCam" object into
 * digits, and activates one object per column. desactiveRenders separately turns off every
 * renderer below this object.
 */
using System;
using UnityEngine;

[Serializable]
public class DistanceRunned : MonoBehaviour
{
	/// <summary>
	/// Each array is indexed by digit value 0 to 9; Start replaces any inspector values with new
	/// ten-slot arrays.
	/// </summary>
	public Transform[] unidades;

	public Transform[] decenas;

	public Transform[] centenas;

	public Transform[] millares;

	private CameraRunnerBrivolio camRunner;

	public virtual void Start()
	{
		camRunner = (CameraRunnerBrivolio)GameObject.FindGameObjectWithTag("RailCam").transform.GetComponent(typeof(CameraRunnerBrivolio));
		int num = default(int);
		string text = default(string);
		unidades = new Transform[10];
		decenas = new Transform[10];
		centenas = new Transform[10];
		millares = new Transform[10];
		num = 0;
		while (num < 10)
		{
			// Builds the child path by appending the loop digit, so slot n holds the child whose
			// name ends in n under that column's parent object.
			text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Unidades/Num_Punto0", num);
			unidades[num] = base.transform.Find(text);
			unidades[num].gameObject.active = false;
			num = checked(num + 1);
		}
		num = 0;
		while (num < 10)
		{
			text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Decenas/Num_Punto0", num);
			decenas[num] = base.transform.Find(text);
			decenas[num].gameObject.active = false;
			num = checked(num + 1);
		}
		num = 0;
		while (num < 10)
		{
			text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Centenas/Num_Punto0", num);
			centenas[num] = base.transform.Find(text);
			centenas[num].gameObject.active = false;
			num = checked(num + 1);
		}
		num = 0;
		while (num < 10)
		{
			text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Millares/Num_Punto0", num);
			millares[num] = base.transform.Find(text);
			millares[num].gameObject.active = false;
			num = checked(num + 1);
		}
		StartCoroutine(updateNumbers());
	}

	public virtual System.Collections.IEnumerator updateNumbers()
	{
		int num = default(int);
		// Runs for the life of the component; clearing every digit first leaves exactly one object
		// on per column after each pass.
		while (true)
		{
			num = 0;
			while (num < 10)
			{
				unidades[num].gameObject.active = false;
				num = checked(num + 1);
			}
			num = 0;
			while (num < 10)
			{
				decenas[num].gameObject.active = false;
				num = checked(num + 1);
			}
			num = 0;
			while (num < 10)
			{
				centenas[num].gameObject.active = false;
				num = checked(num + 1);
			}
			num = 0;
			while (num < 10)
			{
				millares[num].gameObject.active = false;
				num = checked(num + 1);
			}
			float num2 = camRunner.distanceRunned;
			int unidadesInt = default(int);
			int decenasInt = default(int);
			int centenasInt = default(int);
			int millaresInt = default(int);
			// Nested thresholds pick how many columns to fill, and columns not reached stay 0, so
			// 57.3 shows 0057. For 1234.7: thousands 1, leaving 234.7; hundreds 2, leaving 34.7;
			// tens 3; units (int)(34.7 % 10) = 4. At 10000 or more no branch assigns anything, so
			// all four columns show 0.
			if (num2 >= 10f)
			{
				if (num2 >= 100f)
				{
					if (num2 >= 1000f)
					{
						if (num2 < 10000f)
						{
							millaresInt = checked((int)(num2 / 1000f));
							num2 -= (float)(millaresInt * 1000);
							centenasInt = checked((int)(num2 / 100f));
							num2 -= (float)(centenasInt * 100);
							decenasInt = checked((int)(num2 / 10f));
							unidadesInt = checked((int)(num2 % 10f));
						}
					}
					else
					{
						centenasInt = checked((int)(num2 / 100f));
						num2 -= (float)(centenasInt * 100);
						decenasInt = checked((int)(num2 / 10f));
						unidadesInt = checked((int)(num2 % 10f));
					}
				}
				else
				{
					centenasInt = 0;
					decenasInt = checked((int)(num2 / 10f));
					unidadesInt = checked((int)(num2 % 10f));
				}
			}
			else
			{
				centenasInt = 0;
				decenasInt = 0;
				unidadesInt = checked((int)num2);
			}
			millares[millaresInt].gameObject.active = true;
			centenas[centenasInt].gameObject.active = true;
			decenas[decenasInt].gameObject.active = true;
			unidades[unidadesInt].gameObject.active = true;
			yield return new WaitForSeconds(0.1f);
		}
	}

	public virtual void desactiveRenders()
	{
		desactivateChild(base.transform);
	}

	/// <summary>
	/// Recurses depth-first through the whole hierarchy, disabling child renderers before the
	/// parent's own; objects stay active and only their Renderer is switched off.
	/// </summary>
	public virtual void desactivateChild(Transform parent)
	{
		var enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(parent);
		Transform transform = default(Transform);
		while (enumerator.MoveNext())
		{
			transform = (Transform)((!(enumerator.Current is Transform)) ? Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(Transform)) : enumerator.Current);
			desactivateChild(transform);
			UnityScript.Lang.UnityRuntimeServices.Update(enumerator, transform);
		}
		if (parent.renderer)
		{
			parent.renderer.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
