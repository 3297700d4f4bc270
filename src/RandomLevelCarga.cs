/*
 * Declares a serializable Unity component whose Main method does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class RandomLevelCarga : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
