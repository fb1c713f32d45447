namespace GarvaFen
{
/// <summary>
/// Holds one orthographic size; setSize changes it and makes the owner apply it again.
/// </summary>
public class ALCameraOrthographicSizeControllerStaticValue
	: _AALCameraOrthographicSizeController
{
	private float _m_fSize;

	public ALCameraOrthographicSizeControllerStaticValue(float _size)
	{
		_m_fSize = _size;
	}

	public void setSize(float _size)
	{
		_m_fSize = _size;
		_m_bIsInited = false;
	}

	public override _AALCameraOrthographicSizeController checkUpdate()
	{
		return null;
	}

	public override float orthographicSize { get { return _m_fSize; } }
	public override float orthographicSizeChgSpeed { get { return 0f; } }
}
}
