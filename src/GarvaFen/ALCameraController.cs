using System.Collections.Generic;
using UnityEngine;

namespace GarvaFen
{
/// <summary>
/// Drives one camera from controllers: a position controller (where the camera stands), a focus
/// controller (where it looks) and a field-of-view controller, plus registered extra controllers
/// whose offsets are added each frame (map drag, battle follow). frameCheck runs once a frame.
/// </summary>
public class ALCameraController
{
	private Camera _m_cControlCamera = null;
	private int _m_iCameraCullingMask = -1;

	private _IALCameraPosController _m_pcPosController = null;
	private _IALCameraFocusController _m_fcFocusController = null;
	private _IALCameraFieldOfViewController _m_fovcFieldOfViewController = null;

	private List<_IALCameraExtraController> _m_lExtraControllerList = new List<_IALCameraExtraController>();

	private Vector3 _m_vCurFocusPos = Vector3.zero;

	protected ALCameraController()
	{
	}

	public Camera controlCamera
	{
		get { return _m_cControlCamera; }
	}

	/// <summary>Culling mask the camera had when it was handed over; restored when the camera is shown again.</summary>
	public int CameraCullingMask
	{
		get { return _m_iCameraCullingMask; }
	}

	public _IALCameraFieldOfViewController fieldOfViewController
	{
		get { return _m_fovcFieldOfViewController; }
	}

	/// <summary>The point the camera looks at, extra offsets included.</summary>
	public Vector3 curFocusPos
	{
		get { return _m_vCurFocusPos; }
	}

	public void setControlCamera(Camera _camera)
	{
		_m_cControlCamera = _camera;
		if (null != _camera)
		{
			_m_iCameraCullingMask = _camera.cullingMask;
			if (null == _m_pcPosController)
				_m_pcPosController = new ALCameraPosControllerStaticPos(_camera.transform.position);
			_m_vCurFocusPos = _camera.transform.position + _camera.transform.forward;
		}
	}

	/// <summary>
	/// Replaces the position controller. With _moveFocus the focus point moves by the same amount
	/// as the target position, so the camera keeps its direction; a moving controller of higher
	/// priority is then kept.
	/// </summary>
	public void setCameraPosController(_IALCameraPosController _controller, bool _moveFocus)
	{
		if (null == _controller)
			return;

		if (_moveFocus && null != _m_pcPosController)
		{
			if (_m_pcPosController.isMoving && _m_pcPosController.priority > _controller.priority)
				return;

			if (null != _m_fcFocusController)
			{
				Vector3 delta = _controller.cameraTargetPos - _m_pcPosController.cameraTargetPos;
				_m_fcFocusController = new ALCameraFocusControllerStaticPos(_m_fcFocusController.focusPos + delta);
			}
		}

		_m_pcPosController = _controller;
	}

	public void setCameraFocusController(_IALCameraFocusController _controller)
	{
		_m_fcFocusController = _controller;
	}

	public void setCameraFieldOfViewController(_IALCameraFieldOfViewController _controller)
	{
		_m_fovcFieldOfViewController = _controller;
	}

	/// <summary>Moves the camera's base position to a target over a time.</summary>
	public void setCameraPosTransMoveTo(int _priority, Vector3 _targetPos, float _totalTime, float _accTime)
	{
		if (null == _m_pcPosController || _totalTime <= 0f)
		{
			setCameraPosController(new ALCameraPosControllerStaticPos(_targetPos), true);
			return;
		}

		setCameraPosController(new ALCameraPosControllerTransMove(_priority, _m_pcPosController.cameraPos, _targetPos,
			_m_pcPosController.cameraMoveSpeed, _totalTime, _accTime), true);
	}

	/// <summary>
	/// Moves the camera to _posX/_posZ at its current height; without a time it jumps there.
	/// </summary>
	public void setCameraPosTransMoveToPosZ(int _priority, float _posX, float _posZ, float _totalTime = 0f)
	{
		Vector3 curPos = null != _m_pcPosController ? _m_pcPosController.cameraPos
			: (null != _m_cControlCamera ? _m_cControlCamera.transform.position : Vector3.zero);
		setCameraPosTransMoveTo(_priority, new Vector3(_posX, curPos.y, _posZ), _totalTime, _totalTime / 2f);
	}

	public void setCameraFieldOfViewTransMoveTo(int _priority, float _targetFieldOfView, float _totalTime, float _accTime)
	{
		float curValue = null != _m_fovcFieldOfViewController ? _m_fovcFieldOfViewController.fieldOfView
			: (null != _m_cControlCamera ? _m_cControlCamera.fieldOfView : _targetFieldOfView);
		float curSpeed = null != _m_fovcFieldOfViewController ? _m_fovcFieldOfViewController.fieldOfViewChgSpeed : 0f;
		setCameraFieldOfViewController(new ALCameraFieldOfViewControllerTransMove(_priority, curValue, _targetFieldOfView, curSpeed, _totalTime, _accTime));
	}

	public void regExtraController(_IALCameraExtraController _controller)
	{
		if (null == _controller || _m_lExtraControllerList.Contains(_controller))
			return;
		_m_lExtraControllerList.Add(_controller);
	}

	public void unregExtraController(_IALCameraExtraController _controller)
	{
		_m_lExtraControllerList.Remove(_controller);
	}

	/// <summary>
	/// Lets each controller hand over, then puts the camera at the base position plus the extra
	/// offsets and turns it to the focus point.
	/// </summary>
	public void frameCheck()
	{
		if (null == _m_cControlCamera)
			return;

		if (null != _m_pcPosController)
		{
			_IALCameraPosController next = _m_pcPosController.checkUpdate();
			if (null != next)
				_m_pcPosController = next;
		}

		if (null != _m_fovcFieldOfViewController)
		{
			_IALCameraFieldOfViewController next = _m_fovcFieldOfViewController.checkUpdate();
			if (null != next)
				_m_fovcFieldOfViewController = next;
		}

		Vector3 extraPos = Vector3.zero;
		Vector3 extraFocus = Vector3.zero;
		for (int i = 0; i < _m_lExtraControllerList.Count; i++)
		{
			_IALCameraExtraController extra = _m_lExtraControllerList[i];
			if (null == extra || !extra.enable)
				continue;
			extraPos += extra.getExtraOriginPosition() + extra.getExtraPosition();
			extraFocus += extra.getExtraOriginFocusPosition() + extra.getExtraFocusPosition();
		}

		Transform trans = _m_cControlCamera.transform;
		Vector3 basePos = null != _m_pcPosController ? _m_pcPosController.cameraPos : trans.position - extraPos;
		Vector3 pos = basePos + extraPos;

		if (null != _m_fcFocusController)
		{
			// The focus travels with a moving camera and lands where it was set when the move ends.
			Vector3 moveLeft = null != _m_pcPosController ? _m_pcPosController.cameraPos - _m_pcPosController.cameraTargetPos : Vector3.zero;
			_m_vCurFocusPos = _m_fcFocusController.focusPos + moveLeft + extraFocus;
			trans.position = pos;
			if ((_m_vCurFocusPos - pos).sqrMagnitude > 0f)
				trans.LookAt(_m_vCurFocusPos);
		}
		else
		{
			trans.position = pos;
			_m_vCurFocusPos = pos + trans.forward;
		}
	}
}
}
