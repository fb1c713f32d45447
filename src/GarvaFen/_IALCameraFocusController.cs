using UnityEngine;

namespace GarvaFen
{
/// <summary>
/// Gives the point the camera looks at.
/// </summary>
public interface _IALCameraFocusController
{
	Vector3 focusPos { get; }
}
}
