namespace GarvaFen
{
/// <summary>
/// Gives the camera's field of view. checkUpdate returns the controller that takes over, or null
/// to keep this one. isInited is false until the owner has applied the value once.
/// </summary>
public interface _IALCameraFieldOfViewController
{
	_IALCameraFieldOfViewController checkUpdate();

	float fieldOfView { get; }
	float fieldOfViewChgSpeed { get; }
	bool isInited { get; }
	void setInited();
}
}
