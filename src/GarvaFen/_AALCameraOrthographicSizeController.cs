namespace GarvaFen
{
/// <summary>
/// Gives the camera's orthographic size. checkUpdate returns the controller that takes over, or
/// null to keep this one. isInited is false until the owner has applied the value once.
/// </summary>
public abstract class _AALCameraOrthographicSizeController
{
	protected bool _m_bIsInited = false;

	public abstract _AALCameraOrthographicSizeController checkUpdate();

	public abstract float orthographicSize { get; }
	public abstract float orthographicSizeChgSpeed { get; }

	public virtual bool isInited
	{
		get { return _m_bIsInited; }
	}

	public void setInited()
	{
		_m_bIsInited = true;
	}
}
}
