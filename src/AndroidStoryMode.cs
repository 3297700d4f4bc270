/*
 * Moves and rescales four Inspector-assigned transforms when the screen is taller than 3:2. Any of
 * them left unassigned throws on such screens.
 */
using System;

[Serializable]
public class AndroidStoryMode : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform transform1;

	public UnityEngine.Transform transform2;

	public UnityEngine.Transform transform3;

	public UnityEngine.Transform transform4;

	public AndroidStoryMode()
	{
	}

	public virtual void Start()
	{
		float num = 1.5f;
		float num2 = UnityEngine.Screen.width;
		float num3 = UnityEngine.Screen.height;
		num = num3 / num2;
		// The 0.001 margin keeps an exact 1.5 ratio, such as 640×960, in the scene layout despite
		// float rounding. A 720×1280 screen gives 1.778 and moves all four.
		if (!(num <= 1.501f))
		{
			// Positions and scales are local, so they are relative to each transform's parent;
			// each scale is uniform on all axes.
			transform1.localPosition = new UnityEngine.Vector3(-0.527438f, 0.814962f, 1.435135f);
			transform1.localScale = new UnityEngine.Vector3(0.1924733f, 0.1924733f, 0.1924733f);
			transform2.localPosition = new UnityEngine.Vector3(0.5100892f, 0.9071825f, 1.538089f);
			transform2.localScale = new UnityEngine.Vector3(0.1843244f, 0.1843244f, 0.1843244f);
			transform3.localPosition = new UnityEngine.Vector3(0.4237572f, 0.6205082f, 1.538089f);
			transform3.localScale = new UnityEngine.Vector3(0.1883918f, 0.1883918f, 0.1883918f);
			transform4.localPosition = new UnityEngine.Vector3(-0.2271468f, 0.3969706f, 1.538089f);
			transform4.localScale = new UnityEngine.Vector3(0.1885377f, 0.1885377f, 0.1885377f);
		}
	}

	public virtual void Main()
	{
	}
}
