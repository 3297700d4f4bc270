/*
 * Same test as AndroidResolution_Principal: a height-to-width ratio above 1.501, such as 1.778 on
 * 720×1280, sets the orthographic size to 5.684284.
 */
using System;

[Serializable]
public class AndroidResolution_SelectMundo : UnityEngine.MonoBehaviour
{
	public UnityEngine.Camera mCam;

	public AndroidResolution_SelectMundo()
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
			mCam.orthographicSize = 5.684284f;
		}
	}

	public virtual void Main()
	{
	}
}
