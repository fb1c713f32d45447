/*
 * Drives the tutorial map camera: it turns touch drags, pinches, scripted pans, shakes and
 * march-follow moves into a clamped focus offset that the WCG camera controller reads through the
 * extra-controller getters. Every move writes the requested offset `_m_vSrcPosDelta`, then
 * `_calculateRealPos` derives the shown offset `_m_vRealPosDelta`. x is clamped to the enabled
 * rect, and y is clamped against edges of the four range points. Timed behaviour runs as mono
 * tasks that re-queue themselves each frame. They stop when their captured serial no longer
 * matches `opSerialize` or `dragOpSerialize`, so `Init`, `Clear` and `addDragOpSerialize` cancel
 * older tasks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using GarvaFen;
using IL.Battle;
using SLGCommon;

namespace SLGGame
{
	public partial class TutorialMapCameraControl : Singleton<TutorialMapCameraControl>, _IALCameraExtraController
	{
		// Area the camera may move in.
		private Rect _m_rEnableRect;
		//重用数据
		private static float _g_fMaxDragDis;

		/// <summary>
		/// Offset requested by input or scripts; it may lie outside the allowed range.
		/// </summary>
		private Vector3 _m_vSrcPosDelta;
		/// <summary>
		/// Offset actually handed to the camera: the requested one after x clamping and y edge
		/// limiting.
		/// </summary>
		private Vector3 _m_vRealPosDelta;


		//region 计算缩放用到的数据

		private float minSize; //最小缩放倍数
		private float maxSize; //最大缩放倍数
		//endregion

		//region 计算拖动用到的属性

		private Vector3 beginPos;
		/// <summary>
		/// Clamp correction returned by the last `MoveDelta`; `ChangeMousePos` adds it to
		/// `beginPos` when measuring the next drag step.
		/// </summary>
		private Vector3 realDeltaPos; //最终的偏移量
		private Vector3 curPos; //當前點擊的世界坐標
		private Plane hitPlane; //用於檢測射線是否相交的平座標面
		private Ray curRay; //射線 
		private Vector3 delta; //計算前的偏移量
		private float curDistance; //距離用來計算對應的世界座標
		
		
		
		public float spendTime = 3f;
		//endregion

	
		//compute tmp
		private Plane _m_pPlane = new Plane(Vector3.forward, Vector3.zero);

		/// <summary>
		/// Screen centre is captured once, when the instance is constructed.
		/// </summary>
		private Vector2 _m_vCenter = new Vector2(Screen.width / 2f, Screen.height / 2f);
		private Ray _m_rCenterRay;

		//事件序列

		private long _m_lDragSerialize = 1;

		//移动模块
		private Vector2 _m_vTmpFocusMov;
		private float _m_fTmpDelta;
		private float _m_fVelocitysummation;

		//移动操作
		private TutorialMapControlDragInfo _m_lPreDragInfo = new TutorialMapControlDragInfo();
		/// <summary>
		/// The two most recent drag samples; `_calculateDragSpeed` averages them to get release
		/// speed.
		/// </summary>
		private TutorialMapControlDragInfo _m_lDragInfo = new TutorialMapControlDragInfo();
		//时间序列
		
		public float SetDragCalTime{set{
				// Window in seconds: a release later than this after the previous drag sample
				// gives zero inertia.
				_g_fDragCalTime = value;
			}}
		
	
		public System.Action onDrag
		{
			get { return _m_dOnDrag;}
			set { _m_dOnDrag = value;}
		}
		
		private Action _m_dOnDrag = null;
		
		//------------------------------
		//_IALCameraExtraMove
		public Vector3 getExtraFocusPosition()
		{
			//WCG相机系统做了关系，不能直接返回focus点，只能返回初始坐标
			return Vector3.zero;

		}
		public Vector3 getExtraOriginFocusPosition()
		{
			return _m_vRealPosDelta;
		}
		public Vector3 getExtraOriginPosition()
		{
			return _m_vRealPosDelta;
		}
		public Vector3 getExtraPosition()
		{
			//WCG相机系统做了关系，不能直接返回position点，只能返回初始坐标
			return Vector3.zero;
		}
		public void addDragOpSerialize()
		{
			_m_lDragSerialize++;
		}

		public Vector2 getExtraDelta()
		{
			// Vector3 difference converted to Vector2, so z is dropped; it is the clamp correction
			// currently applied.
			return _m_vRealPosDelta - _m_vSrcPosDelta;
		}

		public long opSerialize
		{
			get {
				// Bumped by `Init` and `Clear`, so a frame monitor task created under an older
				// value stops re-queuing.
				return _m_iOpSerialize;
			}
		}
		public long dragOpSerialize
		{
            get {
				return _m_lDragSerialize;
			}
		}
		
		public bool enable
		{
			get {
				return true;//判定是否支持移动操作
			}
		}

		//------------------------------

		private int _m_iOpSerialize = 1;
		private bool _m_bNeedRefreshCameraPos = false;
		private List<Vector2> rangeLimitVec = new List<Vector2>();

		private Vector2 Limit_X;
		private Vector2 Limit_Y;

		private MapClickType onMapClickType;

		public MapClickType OnMapClickType
		{
			get {
				return onMapClickType;
			}
		}

		/// <summary>
		/// Must run before any scaling, since the zoom bounds come from here. A new serial starts a
		/// fresh frame monitor, and registering hands this object to `WCGCameraController`.
		/// </summary>
		public void Init(float _minSize, float _maxSize)
		{
			minSize = _minSize;
			maxSize = _maxSize;
		
			_m_vSrcPosDelta = Vector3.zero;
			_m_vRealPosDelta = Vector3.zero;

			_m_iOpSerialize++;

			ALMonoTaskMgr.instance.addNextFrameTask(new TutorialMapCameraFrameMonitorTask(_m_iOpSerialize));
			WCGCameraController.instance.regExtraController(this);
		}
		//设置相机拖动区域
		public void setCameraMapInfo(Vector3 _focusInitPos,List<Vector2> _rangeLimitVec)
		{
			// Source and real offsets both start at the initial focus, so no correction is applied
			// until the first move.
			_m_vSrcPosDelta = _focusInitPos;
			_m_vRealPosDelta = _focusInitPos;

			_m_rEnableRect =  new Rect();
			// Only x limits come from points 0 and 2; y limits are computed per x in
			// `GetDragRangeY`. The list needs at least four points because indices 1 and 3 are
			// read later.
			_m_rEnableRect.xMin = _rangeLimitVec[0].x;
			_m_rEnableRect.xMax = _rangeLimitVec[2].x;
		
			this.rangeLimitVec = _rangeLimitVec;

			Limit_X.x = 0;
			// Tile array bounds, inclusive. `GetDragRangeY` compares map coordinates against them
			// to decide which edge lines cap y.
			Limit_X.y = DmConstant.TutorialMapWidth - 1;
			Limit_Y.x = 0;
			Limit_Y.y = DmConstant.TutorialMapHeight - 1;
			_m_bNeedRefreshCameraPos = true;
		}
		public void Clear()
		{
			_m_vSrcPosDelta = Vector3.zero;
			_m_vRealPosDelta = Vector3.zero;

			_m_iOpSerialize++;
			// Resetting the drag serial, nulling the drag callback and unregistering detach this
			// object from the camera until the next `Init`.
			_m_lDragSerialize = 1;
			WCGCameraController.instance.unregExtraController(this);
			//地图拖动更新方法置空
			_m_dOnDrag = null;
		}
		public void frameCheck()
		{
			if (_m_bNeedRefreshCameraPos)
			{
				
				_m_bNeedRefreshCameraPos = false;
			}
		}
		public void setPos(Vector3 _pos)
		{
			_m_vSrcPosDelta = _pos;

			_calculateRealPos();
			
			_m_bNeedRefreshCameraPos = true;
		}
		public void setPos(float _x, float _y)
		{
			_m_vSrcPosDelta = new Vector3(_x, _y, 0f);

			_calculateRealPos();
			
			_m_bNeedRefreshCameraPos = true;
		}
		
		/// <summary>
		/// Subtracts the delta, so a finger moving right moves the focus left. Returns real minus
		/// source, which is zero when no clamping happened.
		/// </summary>
		public Vector3 MoveDelta(Vector3 _delta)
		{
			_m_vSrcPosDelta -= _delta;

			_m_vTempReturnValue = _calculateRealPos();
			
			_m_bNeedRefreshCameraPos = true;

			return _m_vTempReturnValue;
		}

		private Vector3 _m_vTempReturnValue;

		/// <summary>
		/// Works per axis. x equals the source x inside the rect. Outside it, x is either pinned to
		/// the edge or, when `_g_fMaxDragDis` is positive, allowed past it by a distance that
		/// approaches but never reaches `_g_fMaxDragDis`. Example with max 2 and source 2 units
		/// below xMin: 2·(1−1/(2/2+1)) = 1, so real x = xMin−1.
		/// </summary>
		protected Vector3 _calculateRealPos()
		{
			_m_fTmpDelta = 0f;
			//x
			if (_m_vSrcPosDelta.x < _m_rEnableRect.xMin)
			{
				if (_g_fMaxDragDis > 0f)
				{
					//区间[-1f, 0f)
					_m_fTmpDelta = _g_fMaxDragDis * (1f - 1f / ((_m_rEnableRect.xMin - _m_vSrcPosDelta.x) / _g_fMaxDragDis + 1f));
					_m_vRealPosDelta.x = _m_rEnableRect.xMin - _m_fTmpDelta;
				}
				else
				{
					_m_vRealPosDelta.x = _m_rEnableRect.xMin;
				}
			}
			else if (_m_vSrcPosDelta.x > _m_rEnableRect.xMax)
			{
				if (_g_fMaxDragDis > 0f)
				{
					_m_fTmpDelta = _g_fMaxDragDis * (1f - 1f/((_m_vSrcPosDelta.x - _m_rEnableRect.xMax)/_g_fMaxDragDis + 1f));
					_m_vRealPosDelta.x = _m_rEnableRect.xMax + _m_fTmpDelta;
				}
				else
				{
					_m_vRealPosDelta.x = _m_rEnableRect.xMax;
				}
			}
			else
			{
				_m_vRealPosDelta.x = _m_vSrcPosDelta.x;
			}
			//y
			_m_vRealPosDelta.y = GetDragRangeY(_m_vRealPosDelta.x);
			return _m_vRealPosDelta - _m_vSrcPosDelta;
		}
		
		//根据point坐标计算拖动偏移量
		public Vector2 CalculateDeltaPos(Vector2 _pos)
		{
			// A y below point 1 or above point 3 snaps straight to that point rather than clamping
			// along an edge.
			if (_pos.y < rangeLimitVec[1].y)
				return new Vector2(rangeLimitVec[1].x, rangeLimitVec[1].y);
			if (_pos.y > rangeLimitVec[3].y)
				return new Vector2(rangeLimitVec[3].x, rangeLimitVec[3].y);
		
			var x = Mathf.Clamp(_pos.x, _m_rEnableRect.xMin, _m_rEnableRect.xMax);

			var y = GetDragRangeY(x, _pos.y);
		
			return new Vector2(x, y);
		}

		//根据世界坐标设置相机视角
		public void setViewWorld(Vector3 _destPos)
		{
            // Moves the camera so that the world point under the screen centre lands on
            // `_destPos`.
            delta = _destPos - getCenterPos();
            
            MoveDelta(-delta);
		}
		//镜头缓慢拖动到.
		public void MoveFocuUniform(Vector3 _tergetPos)
		{
			// The task samples the current centre now and walks it linearly to the target over
			// `spendTime`.
			ALMonoTaskMgr.instance.addMonoTask(new TutorialMapCameraDragSmoothDurationTask(_tergetPos, getCenterPos()));


		}

		//杀双龙 镜头偏转
		public void ShakeCamera(float _time)
		{
			ALMonoTaskMgr.instance.addMonoTask(new TutorialMapCameraShakeTask(_time, getCenterPos()));


		}

		private TutorialMapCameraMarchTask tutorialMapCameraMarchTask;
		
		//战报显示，镜头自主移动
		public void MachingFollow(Vector3 _direction, float _speed, float _time)
		{
			// Replaces any earlier march task reference; only the newest can be stopped or
			// re-speeded from here.
			tutorialMapCameraMarchTask = new TutorialMapCameraMarchTask(_direction, _speed, _time);
			ALMonoTaskMgr.instance.addMonoTask(tutorialMapCameraMarchTask);
		}

		public void StopMachingFollow()
		{
			if(tutorialMapCameraMarchTask != null)
			{
				tutorialMapCameraMarchTask.StopShow();
				tutorialMapCameraMarchTask = null;
			}
		}

		public void ChangeMachingSpeed(float _time, float _speed)
		{
			if(tutorialMapCameraMarchTask != null)
			{
				tutorialMapCameraMarchTask.ChangeSpeed(_time, _speed);
			}
		}

		private Vector3 getCenterPos()
		{
			// Intersects the ray through the screen centre with the z = 0 plane to find the world
			// point being looked at.
			_m_rCenterRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_m_vCenter);

			float distance = 0;
			_m_pPlane.Raycast(_m_rCenterRay, out distance);

			return _m_rCenterRay.GetPoint(distance);

		}



		public void onDragEnd()
		{
			if (Singleton<WCGInputListener>.instance.onGround)
			{
				Vector3 _direction = Vector3.zero;
				
				// Fills `_direction` with the normalised recent drag direction and returns the
				// averaged speed.
				_m_fVelocitysummation = _calculateDragSpeed(ref _direction);
			
				//限幅
				if (_m_fVelocitysummation > _g_fMaxVelocitySpeex / WCGCameraController.instance.inverseProportion)
				{
					_m_fVelocitysummation = _g_fMaxVelocitySpeex / WCGCameraController.instance.inverseProportion;
				}
				
				// Inertia starts when the release is fast enough or the source offset lies outside
				// the allowed range. In the second case the task goes straight to the bounce-back
				// phase.
				if (_m_fVelocitysummation > 5f || _m_vSrcPosDelta.x < _m_rEnableRect.xMin 
				                               || _m_vSrcPosDelta.x > _m_rEnableRect.xMax
				                               || _m_vSrcPosDelta.y != GetDragRangeY(_m_vSrcPosDelta.x))
				{
					ALMonoTaskMgr.instance.addMonoTask(new WCGBattleCameraDragDurationTask(dragOpSerialize, _m_fVelocitysummation, _direction));
				}
			}
			

			
		}



		/// <summary>
		/// Solves the line through `_one` and `_two` (Ax + By + C = 0) for y at x. Example: (0,0)
		/// and (4,2) give A = 2, B = −4, C = 0, so x = 2 yields y = 1. A vertical line (B = 0)
		/// returns 0.
		/// </summary>
		private float GetYPoint(float x, Vector2 _one, Vector2 _two)
		{
			var A = _two.y - _one.y;
			var B = _one.x - _two.x;
			var C = _two.x * _one.y - _one.x * _two.y;
			float minY = 0;
			if (B != 0)
			{
				minY = (-A * x - C) / B;
			}
			
			return minY;
		}
		
		/// <summary>
		/// `float.MinValue` means "no y given" and falls back to the source y. The clamped point is
		/// turned into map array coordinates. Each boundary row or column it touches caps y by the
		/// matching edge line: edges 0–3 and 1–2 for the x bounds, edges 0–1 and 3–2 for the y
		/// bounds.
		/// </summary>
		private float GetDragRangeY(float x, float y = float.MinValue)
		{
			var _x = Mathf.Clamp(x, _m_rEnableRect.xMin, _m_rEnableRect.xMax);
			var _y = y != float.MinValue ? y : _m_vSrcPosDelta.y;
			var pos = Singleton<TutorialMapMgr>.instance.GetArrayCoordinates(new Vector3(_x, _y, 0));
			if (pos.x <= Limit_X.x)
			{
				_y = Mathf.Min(_y,  GetYPoint(_x, rangeLimitVec[0], rangeLimitVec[3]));
			}
			if (pos.x >= Limit_X.y)
			{
				_y = Mathf.Max(_y, GetYPoint(_x, rangeLimitVec[1], rangeLimitVec[2]));
			}
			if (pos.y <= Limit_Y.x)
			{
				_y = Mathf.Max(_y, GetYPoint(_x, rangeLimitVec[0], rangeLimitVec[1]));
			}
			if (pos.y >= Limit_Y.y)
			{
				_y = Mathf.Min(_y, GetYPoint(_x, rangeLimitVec[3], rangeLimitVec[2]));
			}
			
			return _y;
		}

		/// <summary>
		/// Returns null when the source offset is already in range. Otherwise it returns two
		/// controllers, one for x and one for y, easing from the current values to the clamped ones
		/// over `_g_fAutoBackTotalTime`. An axis already in range gets a same-value controller so
		/// both slots are always filled.
		/// </summary>
		public ALRealTimeFloatFadeController[] judgeArea()
		{
			var x = Mathf.Clamp(_m_vSrcPosDelta.x, _m_rEnableRect.xMin, _m_rEnableRect.xMax);
			var y = GetDragRangeY(x);
			if (_m_vSrcPosDelta.x != x || _m_vSrcPosDelta.y != y)
			{
				var _fadeControllerArr = new ALRealTimeFloatFadeController[2];
				if (_m_vSrcPosDelta.x != x)
				{
					_fadeControllerArr[0] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.x, x, 0f, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);
				}
				else
				{
					_fadeControllerArr[0] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.x, _m_vSrcPosDelta.x, 0f, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);
				}
	
				if (_m_vSrcPosDelta.y != y)
				{
					_fadeControllerArr[1] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.y, y, 0f, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);
				}
				else
				{
					_fadeControllerArr[1] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.y, _m_vSrcPosDelta.y, 0f, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);

				}
				

				return _fadeControllerArr;
			}
			
			return null;
		}

		


		private static float _g_fAutoBackTotalTime = 0.5f;
		private static float _g_fDragCalTime = 0.2f;
		private static float _g_fMaxVelocitySpeex = 30f;

		//拖动操作信息
		public class TutorialMapControlDragInfo
		{
			/// <summary>
			/// One drag sample: world delta, the unscaled time it was taken and that frame's
			/// unscaled duration.
			/// </summary>
			public Vector3 dragDis = Vector3.zero;
			public float opTimeTick = 0;
			public float dragTime = 0;
			
			public void setValue(Vector3 _dragDis)
			{
				dragDis = _dragDis;
				opTimeTick = Time.unscaledTime;
				dragTime = Time.unscaledDeltaTime;
			}
			public void setValue(TutorialMapControlDragInfo _info)
			{
				dragDis = _info.dragDis;
				opTimeTick = _info.opTimeTick;
				dragTime = _info.dragTime;
			}
		}
		
		//帧序列检测Task
		protected class TutorialMapCameraFrameMonitorTask : _IALBaseMonoTask
		{
			private int _m_iOpSerialize;

			public TutorialMapCameraFrameMonitorTask(int _opSerialize)
			{
				_m_iOpSerialize = _opSerialize;
			}

			public void deal()
			{
				// A changed serial means `Init` or `Clear` ran since this task was made, so it
				// drops out.
				if (_m_iOpSerialize != Singleton<TutorialMapCameraControl>.instance.opSerialize)
				{
					return;
				}
				
				Singleton<TutorialMapCameraControl>.instance.frameCheck();
				
				// Re-queues itself so `frameCheck` runs every frame while the serial matches.
				ALMonoTaskMgr.instance.addNextFrameTask(this);
			}
		}
		//世界战斗相机拖拽任务
		protected class WCGBattleCameraDragDurationTask : _IALBaseMonoTask
		{
			private long _m_lDragSerialize;
			//拖拽速度衰退
			private static float _g_fTotalTime = 0.8f;
			private float _m_fAccSpeed;
			private float _m_fSrcSpeed;
			private Vector3 _m_vNormalizeSpeed;
			private float _m_fProcessTime;
			private float _m_fPreDeltaDis;
			private float _m_fDeltaDis;
			//超过边界后回弹的属性
			ALRealTimeFloatFadeController[] _m_arrAutoBackController = null;
			public WCGBattleCameraDragDurationTask(long _dragOperation, float _speedValue, Vector3 _speedDic)
			{
				_m_lDragSerialize = _dragOperation;
				_m_fSrcSpeed = _speedValue;
				_m_vNormalizeSpeed = _speedDic;

				// Deceleration chosen so speed reaches zero exactly at `_g_fTotalTime`.
				_m_fAccSpeed = _m_fSrcSpeed / _g_fTotalTime;
				_m_fProcessTime = 0f;
				_m_fPreDeltaDis = 0f;
				_m_fDeltaDis = 0f;
				_m_arrAutoBackController = null;
			}
			public void deal()
			{
				if (_m_lDragSerialize != Singleton<TutorialMapCameraControl>.instance.dragOpSerialize)
				{
					return;
				}
				

				//间隔
				_m_fProcessTime += Time.unscaledDeltaTime;
				if (_m_fProcessTime <= _g_fTotalTime && _m_fAccSpeed > 0f)
				{
					// Distance under constant deceleration, s = v0·t − ½·a·t². Only the change
					// since the last frame is applied. Example: v0 = 10 gives a = 12.5, and at 0.8
					// s s = 8 − 4 = 4 world units in total.
					_m_fDeltaDis = _m_fSrcSpeed * _m_fProcessTime - 0.5f * _m_fAccSpeed * _m_fProcessTime * _m_fProcessTime;
					
					Singleton<TutorialMapCameraControl>.instance.MoveDelta(
						(_m_fDeltaDis - _m_fPreDeltaDis) * _m_vNormalizeSpeed);
					
					_m_fPreDeltaDis = _m_fDeltaDis;
				}
				else//回弹区
				{
					if (_m_arrAutoBackController == null)
					{
						// Computed once when the glide ends. If the position is already in range
						// there is nothing to bounce back and the task ends.
						_m_arrAutoBackController = Singleton<TutorialMapCameraControl>.instance.judgeArea();
						if (_m_arrAutoBackController == null)
						{
							return;
						}
					}
					
					Singleton<TutorialMapCameraControl>.instance.setPos(_m_arrAutoBackController[0].curValue, _m_arrAutoBackController[1].curValue);
					// Completion is read from the x controller only; both controllers share one
					// duration.
					if (_m_arrAutoBackController[0].isDone)
					{
						return;
					}
				}
				
				ALMonoTaskMgr.instance.addNextFrameTask(this);
			}

		}

		//镜头平滑拖拽，用于完成拖动镜头，见到人
		protected class TutorialMapCameraDragSmoothDurationTask : _IALBaseMonoTask
		{
			private Vector3 _m_vTargetVector;
			private float _m_fProcessTime;
			private float _m_fTotalTime;
			private Vector3 _m_vCenterPos;
			private Vector3 _m_vDistance;
			public TutorialMapCameraDragSmoothDurationTask(Vector3 _tergetVector, Vector3 _centerPos)
			{
				_m_vTargetVector = _tergetVector;
				_m_vCenterPos = _centerPos;

				_m_vDistance = _m_vTargetVector - _m_vCenterPos;
				//计算当前距离
				var dis = Mathf.Sqrt(_m_vDistance.x * _m_vDistance.x + _m_vDistance.y * _m_vDistance.y);
				
				_m_fTotalTime = Singleton<TutorialMapCameraControl>.instance.spendTime;
			}
			public void deal()
			{
				// Progress pauses while an unlock is running, and the task keeps re-queuing
				// without advancing time.
				if (!Singleton<UnlockFunctionMgr>.instance.isUnlocking)
				{
					//间隔
					_m_fProcessTime += Time.unscaledDeltaTime;
					float percent = _m_fProcessTime / _m_fTotalTime;
					if (percent > 1f)
						percent = 1f;
					// Linear interpolation. Example: distance (6,0) with `spendTime` 3 puts the
					// centre at start + (3,0) after 1.5 s.
					Singleton<TutorialMapCameraControl>.instance.setViewWorld(_m_vCenterPos + _m_vDistance * percent);
				
					if (_m_fProcessTime < _m_fTotalTime)
					{
						ALMonoTaskMgr.instance.addNextFrameTask(this);
					}
					else
					{
						// Sent once, on the frame the pan reaches its target.
						SlgMsgSend.SendMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN);
					}
				}
				else
				{
					ALMonoTaskMgr.instance.addNextFrameTask(this);
				}

				
			}
		}
		//镜头震动
		protected class TutorialMapCameraShakeTask : _IALBaseMonoTask
		{
			private Vector3 _m_vTargetVector;
			private float _m_fProcessTime;
			private float _m_fTotalTime;
			private Vector3 _m_vCenterPos;

			private float shakeAmount = 0.7f;
			private float decreaseFactor = 1.0f;

			public TutorialMapCameraShakeTask(float _time, Vector3 _centerPos)
			{
				_m_fTotalTime = _time;
				_m_vCenterPos = _centerPos;
			
			}
			public void deal()
			{
				_m_fProcessTime += Time.unscaledDeltaTime * decreaseFactor;
				
				if (_m_fProcessTime < _m_fTotalTime)
				{
					// Each frame jumps to a random point within `shakeAmount` of the start centre;
					// at the end the centre is restored exactly.
					Singleton<TutorialMapCameraControl>.instance.setViewWorld(_m_vCenterPos + UnityEngine.Random.insideUnitSphere * shakeAmount);
					ALMonoTaskMgr.instance.addNextFrameTask(this);
				}
				else
				{
					//还原
					Singleton<TutorialMapCameraControl>.instance.setViewWorld(_m_vCenterPos);
				}
			}
		}
		//镜头跟进行军
		protected class TutorialMapCameraMarchTask : _IALBaseMonoTask
		{
			private Vector3 direction;
			private float speed;
			private float time;

			private bool isShow;
			
			public TutorialMapCameraMarchTask(Vector3 _direction, float _speed, float _time)
			{
				// Negated because `MoveDelta` subtracts, so the camera travels along the given
				// direction.
				direction = -_direction;
				speed = _speed;
				time = _time;
				isShow = true;
			}

			public void StopShow()
			{
				isShow = false;
			}

			public void ChangeSpeed(float _time, float _speed)
			{
				// Ignored after `StopShow`, so a stopped march cannot be revived.
				if(isShow)
				{
					speed = _speed;
					time = _time;
				}
			}

			public void deal()
			{
				// Runs on scaled `Time.deltaTime`, unlike the other tasks, so it follows the game
				// time scale. It ends once time runs out or `StopShow` was called.
				time -= Time.deltaTime;
				if(time > 0 && isShow)
				{
					Singleton<TutorialMapCameraControl>.instance.MoveDelta(direction * speed * Time.deltaTime);
					ALMonoTaskMgr.instance.addNextFrameTask(this);
				}
			}
		}
        //放大缩小
        private float scaleEx = 1;
        /// <summary>
        /// `pos − delta` is each touch's position in the previous frame. The scale is previous
        /// spread divided by current spread: spreading from 100 to 200 pixels gives 0.5. The zero
        /// checks avoid dividing by zero when the touches coincide.
        /// </summary>
        public void ScaleCamera(MouseOrTouch touchOne,MouseOrTouch touchTwo)
        {
            //当前连个点的坐标差值
            Vector2 curTouchDeltaPosition = touchOne.pos - touchOne.delta - (touchTwo.pos - touchTwo.delta);
            //初始时两个点差值
            Vector2 touchDeltaPosition = touchOne.pos - touchTwo.pos;

            //两个点之间的直线长度
            float magnitude = touchDeltaPosition.magnitude;

            //当前的两点之间的直线长度
            float curMagnitude = curTouchDeltaPosition.magnitude;

            if (0 != magnitude && 0 != curMagnitude)
            {
                //两点之间的直线在放大放小一定的比率
                float scale = curMagnitude / magnitude;
                var inverse = WCGCameraController.instance.inverseProportion;

                //缩放
                WCGCameraController.instance.ScaleView(scale, minSize, maxSize);
            }
        }

        public void ScaleCameraEx()
        {
            // `SetUpdate(true)` makes the tween ignore the time scale. Every tween step pushes
            // `scaleEx` to the camera through `TimeUpdate`.
            DOTween.To(()=> scaleEx, x=> scaleEx = x, 0.93f, spendTime).OnUpdate(TimeUpdate).SetEase(Ease.Linear).SetUpdate(true);
        }

        public void ScaleCameraEnter()
        {
            // Same mechanism as `ScaleCameraEx`, but shorter and eased, ending at a tighter value.
            DOTween.To(()=> scaleEx, x=> scaleEx = x, 0.86f, 0.4f).OnUpdate(TimeUpdate).SetEase(Ease.OutQuad).SetUpdate(true);
        }

        private void TimeUpdate()
        {
            WCGCameraController.instance.ScaleView(scaleEx, minSize, maxSize);
        }

        //touch
        public void ChangeMousePos(Vector2 _pos)
        {
           
            //当前点击的点射线
            curRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_pos);
            curDistance = 0f;
            //射线是否和平面相交
            if(!hitPlane.Raycast(curRay, out curDistance))
            {
                return ;
            }
            //射线和平面相交的世界坐标
            curPos = curRay.GetPoint(curDistance);
            //计算和开始按下时候的世界坐标的偏移量
            delta = curPos - (beginPos + realDeltaPos);
            delta.z = 0f;
            //拖动偏移
            realDeltaPos = MoveDelta(delta);
            // Records the step so the release speed can be computed in `onDragEnd`.
            _addDragOp(delta);
            if (_m_dOnDrag != null)
            {
                _m_dOnDrag();
            }
           
        }

		public void RecordBegin(Vector2 _pos, bool _isPressGround)
		{
			//当前点击的点射线
			curRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_pos);

			RaycastHit hit; 
			// A physics hit anchors the drag plane at the touched surface; with no hit the plane
			// falls back to z = 0.
			if(Physics.Raycast(curRay, out hit))      
			{     
				//获得射线与平面碰撞点
				beginPos = hit.point;          
				realDeltaPos = Vector3.zero;
				//创建一个碰撞的平面用于检测
				hitPlane = new Plane(Vector3.forward, hit.point);
			}
			else//没有获得射线的话
			{
				//设置开始的点击点为0
				beginPos = Vector3.zero;
				realDeltaPos = Vector3.zero;
				//创建一个默认的平面
				hitPlane = new Plane(Vector3.forward, Vector3.zero);
			}
			
			// Both samples are reset with the current time, so a release without movement yields
			// zero speed.
			_m_lPreDragInfo.setValue(Vector3.zero);
			_m_lDragInfo.setValue(Vector3.zero);
		}

		protected void _addDragOp(Vector3 _deltaPos)
		{
			_m_lPreDragInfo.setValue(_m_lDragInfo);
			_m_lDragInfo.setValue(_deltaPos);
		}

		//计算拖拽速度，必定大于等于0，返回方向和速度
		protected float _calculateDragSpeed(ref Vector3 _direction)
		{

			// Checks the older sample: if it was taken more than `_g_fDragCalTime` ago, the drag
			// is treated as stopped.
			if (Time.unscaledTime - _m_lPreDragInfo.opTimeTick > _g_fDragCalTime)
			{
				return 0f;
			}
			
			float _dis1 = _m_lDragInfo.dragDis.magnitude;
			float _dis2 = _m_lPreDragInfo.dragDis.magnitude;
			_direction = _m_lDragInfo.dragDis;
			if (_dis2 > 0f)
			{
				// The previous delta is added only when non-zero. If both deltas are zero,
				// `Normalize` leaves a zero vector.
				_direction = _direction + _m_lPreDragInfo.dragDis;
			}
			
			_direction.Normalize();
			
			// Average of the two per-frame speeds. Example: deltas of 0.5 and 0.3 over 0.02 s
			// frames give 25 and 15, averaging 20.
			return ((_m_lDragInfo.dragTime > 0f ? _dis1 / _m_lDragInfo.dragTime : 0f) + (_m_lPreDragInfo.dragTime > 0f ? _dis2 / _m_lPreDragInfo.dragTime : 0f)) * 0.5f;
		}
	}
}
