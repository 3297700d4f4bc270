/*
 * Sets the camera's orthographic size to 18 when height divided by width exceeds 1.501. For
 * example, 480×800 gives 1.667 and switches, while 640×960 gives 1.5 and keeps the scene value.
 */
using System;

[Serializable]
public class AndroidResolution_Principal : UnityEngine.MonoBehaviour
{
	public UnityEngine.Camera mCam;

	public UnityEngine.Transform fondo1;

	public UnityEngine.Transform fondo2;

	public AndroidResolution_Principal()
	{
	}

	public virtual void Start()
	{
		float num = 1.5f;
		float num2 = UnityEngine.Screen.width;
		float num3 = UnityEngine.Screen.height;
		num = num3 / num2;
		if (!(num <= 1.501f))
		{
			mCam.orthographicSize = 18f;
		}
	}

	public virtual void Main()
	{
	}
}
