using UnityEngine;

namespace GarvaFen
{
/// <summary>
/// An offset added on top of the camera's controllers while it is registered and enabled (drag
/// and follow controls of a map). The origin offsets move position and focus together; the others
/// are added to the position and focus on their own.
/// </summary>
public interface _IALCameraExtraController
{
	bool enable { get; }

	Vector3 getExtraPosition();
	Vector3 getExtraFocusPosition();
	Vector3 getExtraOriginPosition();
	Vector3 getExtraOriginFocusPosition();
}
}
