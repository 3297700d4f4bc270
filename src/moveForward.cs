/*
 * Moves the object along its own right axis at 0.5 units per second.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class moveForward : MonoBehaviour
{
	public virtual void Update()
	{
		transform.position = transform.position + transform.right*0.5f*Time.deltaTime;
	}

	public virtual void Main()
	{
	}
}
