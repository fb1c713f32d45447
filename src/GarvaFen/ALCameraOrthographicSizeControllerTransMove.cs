namespace GarvaFen
{
/// <summary>
/// Moves the orthographic size to a target over a time; when done, a static controller at the
/// target takes over.
/// </summary>
public class ALCameraOrthographicSizeControllerTransMove
	: _AALCameraOrthographicSizeController
{
	private int _m_iPriority;
	private ALRealTimeFloatFadeController _m_fcFadeController;

	public ALCameraOrthographicSizeControllerTransMove(int _priority, float _startSize, float _targetSize, float _srcSpeed, float _totalTime, float _accTime)
	{
		_m_iPriority = _priority;
		_m_fcFadeController = new ALRealTimeFloatFadeController(_startSize, _targetSize, _srcSpeed, _totalTime, _accTime);
	}

	public override _AALCameraOrthographicSizeController checkUpdate()
	{
		if (_m_fcFadeController.isDone)
			return new ALCameraOrthographicSizeControllerStaticValue(_m_fcFadeController.targetValue);
		return null;
	}

	public int priority { get { return _m_iPriority; } }
	public override float orthographicSize { get { return _m_fcFadeController.curValue; } }
	public override float orthographicSizeChgSpeed { get { return _m_fcFadeController.curFadeSpeed; } }
	// A moving size changes every frame, so it is never marked applied.
	public override bool isInited { get { return false; } }
}
}
