using UnityEngine;

namespace GarvaFen
{
/// <summary>
/// Moves one float from a start value to a target value over a total time, on unscaled real time.
/// It leaves the start at the given speed, changes speed evenly to a peak during the first
/// accelerate time, then slows evenly to rest exactly at the target when the total time is up.
/// </summary>
public class ALRealTimeFloatFadeController
{
	private float _m_fStartValue;
	private float _m_fTargetValue;
	private float _m_fSrcSpeed;
	private float _m_fPeakSpeed;
	private float _m_fTotalTime;
	private float _m_fAccTime;
	private float _m_fStartTime;

	public ALRealTimeFloatFadeController(float _startValue, float _targetValue, float _srcSpeed, float _totalTime, float _firstAccSpeedTime)
	{
		_m_fStartValue = _startValue;
		_m_fTargetValue = _targetValue;
		_m_fSrcSpeed = _srcSpeed;
		_m_fTotalTime = _totalTime;
		_m_fAccTime = Mathf.Clamp(_firstAccSpeedTime, 0f, Mathf.Max(0f, _totalTime));
		_m_fStartTime = Time.realtimeSinceStartup;

		// The distance covered is the area under the speed curve:
		// src*acc/2 + peak*acc/2 + peak*(total-acc)/2 = src*acc/2 + peak*total/2.
		if (_m_fTotalTime > 0f)
			_m_fPeakSpeed = (2f * (_targetValue - _startValue) - _srcSpeed * _m_fAccTime) / _m_fTotalTime;
	}

	/// <summary>Seconds since this fade began.</summary>
	protected float _passTime
	{
		get { return Time.realtimeSinceStartup - _m_fStartTime; }
	}

	public float targetValue { get { return _m_fTargetValue; } }

	public bool isDone
	{
		get { return _passTime >= _m_fTotalTime; }
	}

	public float curValue
	{
		get { return getValue(_passTime); }
	}

	public float curFadeSpeed
	{
		get { return getSpeed(_passTime); }
	}

	/// <summary>Value at _time seconds after the start.</summary>
	public float getValue(float _time)
	{
		if (_time >= _m_fTotalTime)
			return _m_fTargetValue;
		if (_time <= 0f)
			return _m_fStartValue;

		if (_time < _m_fAccTime)
			return _m_fStartValue + _m_fSrcSpeed * _time + (_m_fPeakSpeed - _m_fSrcSpeed) * _time * _time / (2f * _m_fAccTime);

		float slowTime = _m_fTotalTime - _m_fAccTime;
		float t = _time - _m_fAccTime;
		return _m_fStartValue + (_m_fSrcSpeed + _m_fPeakSpeed) * _m_fAccTime / 2f
			+ _m_fPeakSpeed * t - _m_fPeakSpeed * t * t / (2f * slowTime);
	}

	/// <summary>Speed at _time seconds after the start; 0 once done.</summary>
	public float getSpeed(float _time)
	{
		if (_time >= _m_fTotalTime)
			return 0f;
		if (_time <= 0f)
			return _m_fSrcSpeed;

		if (_time < _m_fAccTime)
			return _m_fSrcSpeed + (_m_fPeakSpeed - _m_fSrcSpeed) * _time / _m_fAccTime;

		return _m_fPeakSpeed * (1f - (_time - _m_fAccTime) / (_m_fTotalTime - _m_fAccTime));
	}
}
}
