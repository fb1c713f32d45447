namespace GarvaFen
{
/// <summary>
/// Moves the field of view to a target over a time; when done, a static controller at the target
/// takes over.
/// </summary>
public class ALCameraFieldOfViewControllerTransMove
	: _IALCameraFieldOfViewController
{
	private int _m_iPriority;
	private ALRealTimeFloatFadeController _m_fcFadeController;

	public ALCameraFieldOfViewControllerTransMove(int _priority, float _startValue, float _targetValue, float _srcSpeed, float _totalTime, float _accTime)
	{
		_m_iPriority = _priority;
		_m_fcFadeController = new ALRealTimeFloatFadeController(_startValue, _targetValue, _srcSpeed, _totalTime, _accTime);
	}

	public _IALCameraFieldOfViewController checkUpdate()
	{
		if (_m_fcFadeController.isDone)
			return new ALCameraFieldOfViewControllerStaticValue(_m_fcFadeController.targetValue);
		return null;
	}

	public int priority { get { return _m_iPriority; } }
	public float fieldOfView { get { return _m_fcFadeController.curValue; } }
	public float fieldOfViewChgSpeed { get { return _m_fcFadeController.curFadeSpeed; } }
	// A moving value changes every frame, so it is never marked applied.
	public bool isInited { get { return false; } }
	public void setInited() { }
}
}
