/*
 * Moves the camera between two points by driving x, y and z through three separate fade
 * controllers, each built from that axis's start, target and initial speed, with a shared total
 * time and first acceleration time. The position, speed and target getters read controller 0 as x,
 * 1 as y and 2 as z. A caller polls checkUpdate: null means keep using this controller, and once
 * real time passes the deadline it returns a static controller fixed at the target.
 */
using UnityEngine;

namespace GarvaFen
{
//自动取导数，运动目标位置
public class ALCameraPosControllerTransMove
	: _IALCameraPosController
{
	private int _m_iMovePriority;

	private ALRealTimeFloatFadeController[] _m_arrPosTransController = null;
    /// <summary>
    /// Absolute deadline on the real-time clock, fixed once in the constructor; built at 10.0 s
    /// with a total time of 2.0 gives 12.0.
    /// </summary>
    private float _m_fTotalMoveDoneTime;

    public ALCameraPosControllerTransMove(int _priority, Vector3 _startMovePos, Vector3 _targetPos, Vector3 _srcMoveSpeed, float _moveTotalTime, float _firstAccSpeedTime)
	{
		_m_iMovePriority = _priority;

		_m_arrPosTransController = new ALRealTimeFloatFadeController[3];
		_m_arrPosTransController [0] = new ALRealTimeFloatFadeController (_startMovePos.x, _targetPos.x, _srcMoveSpeed.x, _moveTotalTime, _firstAccSpeedTime);
		_m_arrPosTransController [1] = new ALRealTimeFloatFadeController (_startMovePos.y, _targetPos.y, _srcMoveSpeed.y, _moveTotalTime, _firstAccSpeedTime);
		_m_arrPosTransController [2] = new ALRealTimeFloatFadeController (_startMovePos.z, _targetPos.z, _srcMoveSpeed.z, _moveTotalTime, _firstAccSpeedTime);
        _m_fTotalMoveDoneTime = Time.realtimeSinceStartup + _moveTotalTime;
    }

    public _IALCameraPosController checkUpdate()
	{
        // Real time is unaffected by Time.timeScale, so a paused or slowed game still finishes the
        // move on schedule.
        if (Time.realtimeSinceStartup >= _m_fTotalMoveDoneTime)
            return new ALCameraPosControllerStaticPos(cameraTargetPos);
        return null;
	}

	//检查获取相机当前位置
	public Vector3 cameraPos
	{
		get{
			return new Vector3 (_m_arrPosTransController[0].curValue, _m_arrPosTransController[1].curValue, _m_arrPosTransController[2].curValue);
		}
	}
    //获取相机移动速度
    public Vector3 cameraMoveSpeed
    {
    	get{
    		return new Vector3 (_m_arrPosTransController[0].curFadeSpeed, _m_arrPosTransController[1].curFadeSpeed, _m_arrPosTransController[2].curFadeSpeed);
    	}
    }

    //获取相机目标位置
    public Vector3 cameraTargetPos
	{
		get{
			return new Vector3 (_m_arrPosTransController[0].targetValue, _m_arrPosTransController[1].targetValue, _m_arrPosTransController[2].targetValue);
		}
	}

	//检查相机处于静止还是运行状态
	public bool isMoving
	{
		get{
			// Stays true for this controller's whole life, because the end of the move is
			// signalled by the replacement from checkUpdate.
			return true;
		}
	}

	//检查优先级
	public int priority
	{
		get{
			return _m_iMovePriority;
		}
	}
}
}
