namespace GarvaFen
{
/// <summary>
/// Holds one field of view; setSize changes it and makes the owner apply it again.
/// </summary>
public class ALCameraFieldOfViewControllerStaticValue
	: _IALCameraFieldOfViewController
{
	private float _m_fFieldOfView;
	private bool _m_bIsInited;

	public ALCameraFieldOfViewControllerStaticValue(float _fieldOfView)
	{
		_m_fFieldOfView = _fieldOfView;
	}

	public void setSize(float _fieldOfView)
	{
		_m_fFieldOfView = _fieldOfView;
		_m_bIsInited = false;
	}

	public _IALCameraFieldOfViewController checkUpdate()
	{
		return null;
	}

	public float fieldOfView { get { return _m_fFieldOfView; } }
	public float fieldOfViewChgSpeed { get { return 0f; } }
	public bool isInited { get { return _m_bIsInited; } }
	public void setInited() { _m_bIsInited = true; }
}
}
