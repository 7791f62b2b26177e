// Stand-in for the touch rotate/scale component of an outside touch-input asset package, which no
// registry serves. There is no touch input here; it keeps the two members the map's code added:
// XDescriptiveMode, set while a location's description is open, and XUpdateZoom.
using UnityEngine;

public class SimpleRotateScaleRelative : MonoBehaviour
{
	public bool XDescriptiveMode;
	Vector3 XStartScale;

	void Awake()
	{
		XStartScale = transform.localScale;
	}

	/// <summary>
	/// Puts the map back to the scale it started with, unless a description is open.
	/// </summary>
	public void XUpdateZoom()
	{
		if (!XDescriptiveMode)
		{
			transform.localScale = XStartScale;
		}
	}
}
