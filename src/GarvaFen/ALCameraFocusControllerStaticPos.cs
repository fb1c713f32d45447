using UnityEngine;

namespace GarvaFen
{
/// <summary>
/// Keeps the camera looking at one point.
/// </summary>
public class ALCameraFocusControllerStaticPos
	: _IALCameraFocusController
{
	private Vector3 _m_vFocusPos;

	public ALCameraFocusControllerStaticPos(Vector3 _focusPos)
	{
		_m_vFocusPos = _focusPos;
	}

	public Vector3 focusPos { get { return _m_vFocusPos; } }
}
}
