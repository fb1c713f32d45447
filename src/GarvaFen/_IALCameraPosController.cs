using UnityEngine;

namespace GarvaFen
{
/// <summary>
/// Gives the camera's base position each frame. checkUpdate returns the controller that takes
/// over (for instance a static one when a move ends), or null to keep this one.
/// </summary>
public interface _IALCameraPosController
{
	_IALCameraPosController checkUpdate();

	Vector3 cameraPos { get; }
	Vector3 cameraMoveSpeed { get; }
	Vector3 cameraTargetPos { get; }
	bool isMoving { get; }
	int priority { get; }
}
}
