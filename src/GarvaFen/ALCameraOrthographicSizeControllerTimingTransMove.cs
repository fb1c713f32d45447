/*
 * Moves an orthographic size through three stages kept in _m_eState: a first fade from the start
 * size to the stay size, a hold at the stay size for _m_fStayTime seconds of
 * Time.realtimeSinceStartup, then a second fade to the fallback size. checkUpdate advances the
 * stages and has to be called repeatedly for them to advance, and orthographicSize and
 * orthographicSizeChgSpeed read the state it leaves behind. Once the fallback fade is done,
 * checkUpdate returns a new static controller at the fallback size a single time; every other call
 * returns null.
 */
using UnityEngine;

namespace GarvaFen
{
/// <summary>
/// Moves the orthographic size to a stay size, holds it for a time, then moves to a fallback
/// size; when that move ends a static controller at the fallback size takes over.
/// </summary>
public class ALCameraOrthographicSizeControllerTimingTransMove
	: _AALCameraOrthographicSizeController
{
	private int _m_iPriority;
	private EALCameraTimingTransMoveState _m_eState = EALCameraTimingTransMoveState.DEFAULT;
	private ALRealTimeFloatFadeController _m_fcFadeController;
	private float _m_fStaySize;
	private float _m_fStayTime;
	/// <summary>
	/// Real-time point at which STAY ends; set only when the first fade finishes.
	/// </summary>
	private float _m_fStayEndTime;
	private float _m_fFallbackSize;
	private float _m_fFallbackTotalTime;
	private float _m_fFallbackAccTime;

	public ALCameraOrthographicSizeControllerTimingTransMove(int _priority, float _startSize, float _staySize, float _srcSpeed, float _totalTime, float _accTime,
		float _stayTime, float _fallbackSize, float _fallbackTotalTime, float _fallbackAccTime)
	{
		_m_iPriority = _priority;
		_m_fStaySize = _staySize;
		_m_fStayTime = _stayTime;
		_m_fFallbackSize = _fallbackSize;
		_m_fFallbackTotalTime = _fallbackTotalTime;
		_m_fFallbackAccTime = _fallbackAccTime;

		_m_fcFadeController = new ALRealTimeFloatFadeController(_startSize, _staySize, _srcSpeed, _totalTime, _accTime);
		// Overwrites the DEFAULT initializer, so a constructed controller starts in FIRST_MOVE.
		_m_eState = EALCameraTimingTransMoveState.FIRST_MOVE;
	}

	public EALCameraTimingTransMoveState state { get { return _m_eState; } }

	public override _AALCameraOrthographicSizeController checkUpdate()
	{
		// These are three separate ifs, not else-ifs, so one call can cross several stages: with a
		// stay time of 0, a finished first fade goes to STAY and then straight to RESET in the
		// same call.
		if (_m_eState == EALCameraTimingTransMoveState.FIRST_MOVE && _m_fcFadeController.isDone)
		{
			_m_eState = EALCameraTimingTransMoveState.STAY;
			_m_fStayEndTime = Time.realtimeSinceStartup + _m_fStayTime;
		}

		if (_m_eState == EALCameraTimingTransMoveState.STAY && Time.realtimeSinceStartup >= _m_fStayEndTime)
		{
			_m_eState = EALCameraTimingTransMoveState.RESET;
			// The second fade starts at the stay size with a source speed of 0, whatever _srcSpeed
			// was given for the first fade.
			_m_fcFadeController = new ALRealTimeFloatFadeController(_m_fStaySize, _m_fFallbackSize, 0f, _m_fFallbackTotalTime, _m_fFallbackAccTime);
		}

		if (_m_eState == EALCameraTimingTransMoveState.RESET && _m_fcFadeController.isDone)
		{
			_m_eState = EALCameraTimingTransMoveState.DONE;
			// After DONE no branch matches, so later calls return null and the static controller
			// is handed out only once.
			return new ALCameraOrthographicSizeControllerStaticValue(_m_fFallbackSize);
		}

		return null;
	}

	public int priority { get { return _m_iPriority; } }

	public override float orthographicSize
	{
		get
		{
			// During the hold the stay size is returned directly instead of reading the finished
			// first fader.
			if (_m_eState == EALCameraTimingTransMoveState.STAY)
				return _m_fStaySize;
			if (_m_eState == EALCameraTimingTransMoveState.DONE)
				return _m_fFallbackSize;
			return _m_fcFadeController.curValue;
		}
	}

	public override float orthographicSizeChgSpeed
	{
		get
		{
			if (_m_eState == EALCameraTimingTransMoveState.STAY || _m_eState == EALCameraTimingTransMoveState.DONE)
				return 0f;
			return _m_fcFadeController.curFadeSpeed;
		}
	}

	/// <summary>
	/// Reports not applied in every state, including STAY and DONE.
	/// </summary>
	public override bool isInited { get { return false; } }
}
}
