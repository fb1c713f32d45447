/******
 * 收缩控制器
 **/

using UnityEngine;

namespace SLGGame {
/// <summary>
/// Moves a value from a start to a target over _totalTime, arriving with zero speed. It then makes
/// one out-and-back excursion lasting _contractTime and rests on the target. Each reading is
/// computed from elapsed time, not stepped per frame.
/// </summary>
public class ContractionController {
    private float _m_fBinValue;
    // 起点位置
    private float _m_fTargetValue;
    // 目标位置
    private float _m_fStartTimeTag;
    // 开始收缩时间戳
    private float _m_fSrcSpeed;
    // 起始速度
    private float _m_fTotalTime;
    private float _m_fFirstAccTime;
    // 初始加速度时间
    private float _m_fFirstAccSpeed;
    // 初始加速度
    private float _m_fSecAccSpeed;
    // 最终减速度
    private float _m_fContractTime;
    // 收缩时间
    private float _m_fContractDesSpeed;
    // 收缩末端速度
    private float _m_fContractSrcSpeed;

    // 收缩始端速度
    private bool _m_bIsMid;
    // MaskElement不会超过中心线

    private TutorialMoveMaskElementType _m_eMaskElementType;
    // 收缩类型（上下左右）

    public ContractionController(float _startNum, float _targetNum, float _srcSpeed, float _totalTime, float _firstAccSpeedTime, float _contractTime, float _contractSrcSpeed, TutorialMoveMaskElementType _type) {
        _m_eMaskElementType = _type;
        _m_fBinValue = _startNum;
        //初始位置
        _m_fTargetValue = _targetNum;
        //目标位置
        _m_fContractTime = _contractTime;
        _m_fContractSrcSpeed = _contractSrcSpeed;
        _m_bIsMid = _m_eMaskElementType == TutorialMoveMaskElementType.MID;

        // Time zero for curValue. Time.realtimeSinceStartup ignores Time.timeScale, so the motion
        // keeps advancing when the time scale is 0.
        _m_fStartTimeTag = Time.realtimeSinceStartup;

        _m_fSrcSpeed = _srcSpeed;
        // 初始速度
        _m_fTotalTime = _totalTime;
        // 总时间
        _m_fFirstAccTime = _firstAccSpeedTime;
        // 初期加速度时间

        float dis = _m_fTargetValue - _m_fBinValue;
        //需要移动较大距离
        float dec_toltime = _m_fTotalTime - _m_fFirstAccTime;
        // 减速度时间
        _m_fContractDesSpeed = _m_fContractSrcSpeed / _contractTime * 2;

        // With no time left after the first phase, a single constant acceleration covers dis by
        // _totalTime: start + v*T + a*T*T/2 = target.
        if (0.0001f > dec_toltime) {
            _m_fSecAccSpeed = 0;
            // 减速度
            _m_fFirstAccSpeed = 2 * (dis - _m_fSrcSpeed * _m_fTotalTime) / (_m_fTotalTime * _m_fTotalTime);
            // 初期加速度，dis * 2 - 自由落体（倍数是未知数）
        } else if (0.0001f > _m_fFirstAccTime) {
            // With no first phase, the given start speed is overwritten so that one deceleration
            // reaches target with zero speed; dis=100 and T=2 give deceleration -50 and start
            // speed 100.
            _m_fFirstAccSpeed = 0;
            // 初期加速度为0
            _m_fSecAccSpeed = - (2 * dis) / (_m_fTotalTime * _m_fTotalTime);
            // 减速度，初始速度 = dis * 2
            _m_fSrcSpeed = - _m_fSecAccSpeed * _m_fTotalTime;
            // 改变初始速度
        } else {
            // Both accelerations are solved so that position and speed agree where the phases meet
            // and speed is zero at _totalTime. For start 0, target 100, speed 0, T=2 and first
            // time 1, this gives -100 and 100, and both phases give 50 at time 1.
            _m_fSecAccSpeed = (_m_fSrcSpeed * _m_fFirstAccTime - 2 * dis) / (_m_fTotalTime * dec_toltime);
            _m_fFirstAccSpeed = - (_m_fSecAccSpeed * dec_toltime + _m_fSrcSpeed) / _m_fFirstAccTime;
        }
    }

    public float getValueWithTimeTag(float _time) {
        if (_time >= _m_fTotalTime + _m_fContractTime) {
            return _m_fTargetValue;
        }

        if (_time < _m_fFirstAccTime) {
            // 点值跟随 加速度方向移动
            float firstValue = (_m_fSrcSpeed + 0.5f * _m_fFirstAccSpeed * _time) * _time;
            return _m_fBinValue + firstValue;
        }
        
        if (_m_fFirstAccTime < _time && _time < _m_fTotalTime) {
            // 点值跟随 减速度方向移动
            float contract_tag_time = _m_fTotalTime - _time;
            float lastValue = 0.5f * _m_fSecAccSpeed * contract_tag_time * contract_tag_time;
            return _m_fTargetValue + lastValue;
        }
        
        // Covers time up to T + C/2. The deceleration 2*v/C brings the speed to zero there, at a
        // peak offset of v*C/4, which MID doubles. With C=1 and v=40: 40*0.5 - 0.5*80*0.25 = 10.
        if (_time - _m_fTotalTime < _m_fContractTime / 2 || 2 * _m_fTotalTime + _m_fContractTime - _time >= _time) {
            if (_m_bIsMid) {
                float contractTimeTag = _time - _m_fTotalTime;
                return _m_fTargetValue + 2 * (_m_fContractSrcSpeed * contractTimeTag - 0.5f * _m_fContractDesSpeed * contractTimeTag * contractTimeTag);
            } else {
                float contractTimeTag = _time - _m_fTotalTime;
                float tmp = _m_fTargetValue - (_m_fContractSrcSpeed * contractTimeTag - 0.5f * _m_fContractDesSpeed * contractTimeTag * contractTimeTag);
                // Non-MID types move toward lower values and are floored at 0.
                return tmp > 0 ? tmp : 0;
            }
        }
        
        // The second half mirrors the first around T + C/2, so the value is back at target at T +
        // C. For T=2 and C=1, time 2.8 reads the value at 2.2.
        return getValueWithTimeTag(2 * _m_fTotalTime + _m_fContractTime - _time);
    }
    
    public float curValue{
        get {
            float _timeTag = Time.realtimeSinceStartup - _m_fStartTimeTag;
            return this.getValueWithTimeTag(_timeTag);
        }
    }

    public TutorialMoveMaskElementType getType() { return _m_eMaskElementType; }
}
}
