/*
 * Turns screen drags, pinches and scripted focus moves into a ground-plane offset for a city view
 * camera, and registers itself with WCGCameraController as an extra controller. Input runs
 * RecordBegin, then ChangeMousePos each frame, then onDragEnd. Every move goes through MoveDelta
 * or setPos into _m_vSrcPosDelta, from which _calculateRealPos derives the bounded
 * _m_vRealPosDelta that getExtraOriginPosition reports. Follow-up motion runs as per-frame tasks
 * on ALMonoTaskMgr that re-queue themselves: inertia with a spring-back into the bounds, timed
 * glides to a point or building, and a monitor loop. Two serial counters let stale tasks stop
 * themselves: opSerialize changes on Init and Clear, and dragOpSerialize changes when
 * addDragOpSerialize is called.
 */
using System;
using UnityEngine;
using GarvaFen;
using GameLogic;

using DG.Tweening;

namespace SLGGame
{
    public partial class CityBuildCameraControl : Singleton<CityBuildCameraControl>,GarvaFen._IALCameraExtraController
    {
        // Area the camera may move in.
        private Rect _m_rEnableRect;
        /// <summary>
        /// Compared by CityBuildCameraFrameMonitorTask to end its loop; Init and Clear each
        /// increment the backing field.
        /// </summary>
        public long opSerialize { get { return _m_iOpSerialize; } }
        /// <summary>
        /// Captured by the inertia and move-to-building tasks; once addDragOpSerialize increments
        /// it, those tasks stop on their next frame without moving the camera.
        /// </summary>
        public long dragOpSerialize { get { return _m_lDragSerialize; } }
        public bool enable { get { return true; } }
        /// <summary>
        /// Invoked after each drag step in ChangeMousePos; Clear sets it to null.
        /// </summary>
        public Action onDrag { get { return _m_dOnDrag; } set { _m_dOnDrag = value; } }

        /// <summary>
        /// Used as the scale of the rubber band in _calculateRealPos: the visible overshoot past a
        /// bound approaches but never reaches this value, and a value of zero or less turns
        /// overshoot into a hard clamp.
        /// </summary>
        protected static float _g_fMaxDragDis;   //最大拖动距离由于回弹效果变得随距离越大而越小
        /// <summary>
        /// Raw offset accumulated from input with no bounds; it may sit outside _m_rEnableRect,
        /// which is what the spring-back checks test.
        /// </summary>
        protected Vector3 _m_vSrcPosDelta;      // 原始位置坐标偏差
        /// <summary>
        /// This is the offset reported through getExtraOriginPosition, rederived from the raw one
        /// on every move.
        /// </summary>
        protected Vector3 _m_vRealPosDelta;      // 有回弹效果的位置偏差
        /// <summary>
        /// Tracked zoom level read by GetBuildingBubbleScale; pinches multiply it by the same
        /// factor passed to ScaleView and clamp it to the Init range.
        /// </summary>
        protected float _m_fViewSize = 8;
        int minSize;
        int maxSize;
        /// <summary>
        /// World point hit when the drag began; together with realDeltaPos it forms the reference
        /// each ChangeMousePos delta is measured from.
        /// </summary>
        private Vector3 beginPos = Vector3.zero;
        private Vector3 realDeltaPos = Vector3.zero;
        Vector3 curPos = Vector3.zero;
        /// <summary>
        /// Horizontal plane through the grab point, rebuilt by RecordBegin so later cursor rays are
        /// intersected at the grabbed height.
        /// </summary>
        Plane hitPlane = new Plane(Vector3.up, Vector3.zero);
        Ray curRay;
        Vector3 delta = Vector3.zero;
        float curDistance = 0;

        /// <summary>
        /// Maximum length of the isHitGround ray.
        /// </summary>
        private int rayDistance =1000;

        private Plane _m_pPlane;        // 拖动摄像机时用于计算近裁剪平面距离用的地平面
        /// <summary>
        /// Screen centre, computed once from the screen size when the singleton is built.
        /// </summary>
        private Vector2 _m_vCenter;
        private Ray _m_rCenterRay;
        private static float _g_fAutoBackTotalTime = 0.5f;      //回弹效果时长 单位s

        protected long _m_lDragSerialize = 1;
        protected Vector2 _m_vTmpFocusMov;
        protected static float _g_fDragCalTime = 0.2f;          //计算拖拽速度的时间内有效操作时长
        protected static float _g_fMaxVelocitySpeex = 30;       //拖拽参数 最大拖拽速度
        protected float _m_fTmpDelta;
        /// <summary>
        /// Last release speed computed by onDragEnd, after the cap.
        /// </summary>
        protected float _m_fVelocitysummation;
        /// <summary>
        /// One drag sample: the world-space step, the unscaled time it was recorded and that
        /// frame's unscaled delta time, from which a speed is derived.
        /// </summary>
        public class CityBuildControlDragInfo
        {
            public Vector3 dragDis;
            public float opTimeTick;
            public float dragTime;

            public CityBuildControlDragInfo() 
            {
                dragDis = Vector3.zero;
                opTimeTick = 0;
                dragTime = 0;
            }

            /// <summary>
            /// Stamps the step with the current unscaled time, so even a zero step counts as a
            /// fresh sample.
            /// </summary>
            public void setValue(Vector3 _dragDis)
            {
                dragDis = _dragDis;
                opTimeTick = Time.unscaledTime;
                dragTime = Time.unscaledDeltaTime;
            }
            /// <summary>
            /// Copies all three values rather than sharing the object, so the previous-sample
            /// holder keeps its own data when the current one is overwritten.
            /// </summary>
            public void setValue(CityBuildCameraControl.CityBuildControlDragInfo _info)
            {
                dragDis = _info.dragDis;
                opTimeTick = _info.opTimeTick;
                dragTime = _info.dragTime;
            }
        }
        protected CityBuildCameraControl.CityBuildControlDragInfo _m_lPreDragInfo;		// 上一次拖拽操作信息
	    protected CityBuildCameraControl.CityBuildControlDragInfo _m_lDragInfo;		// 当前拖拽操作信息

        protected Action _m_dOnDrag;

        protected int _m_iOpSerialize = 1;

        public CityBuildCameraControl()
        {
            _m_lDragSerialize = 1;
            _m_pPlane = new Plane(Vector3.up,Vector3.zero);
	        _m_vCenter = new Vector2(Screen.width/2f, Screen.height/2f );
    	    _m_lPreDragInfo = new CityBuildCameraControl.CityBuildControlDragInfo();
            _m_lDragInfo = new CityBuildCameraControl.CityBuildControlDragInfo();
            _m_dOnDrag = null;
            _m_iOpSerialize = 1;

            // NameToLayer gives a layer index and the shift turns it into a one-bit mask for
            // Physics.Raycast; for example index 8 becomes 256.
            cityGround = LayerMask.NameToLayer("CityGround");
            cityGround = 1 << cityGround;
        }

        public Vector3 getExtraFocusPosition()
	    {
		    return Vector3.zero;
	    }

        /// <summary>
        /// Both getters report the bounded offset, not the raw input offset.
        /// </summary>
        public Vector3 getExtraOriginFocusPosition() { return _m_vRealPosDelta; }
        public Vector3 getExtraOriginPosition() { return _m_vRealPosDelta; }
        public Vector3 getExtraPosition()
        {
            return Vector3.zero;
        }

        /// <summary>
        /// Called to invalidate running inertia and building-focus tasks, which compare their
        /// captured value against this one.
        /// </summary>
        public void addDragOpSerialize()
        {
            _m_lDragSerialize += 1;
        }

        /// <summary>
        /// Bumping the op serial before queueing the monitor task ends any monitor loop from an
        /// earlier Init, since its serial no longer matches.
        /// </summary>
        public void Init(int _minSize,int _maxSize)
        {
            minSize = _minSize;
            maxSize = _maxSize;
            _m_vSrcPosDelta = Vector3.zero;
            _m_vRealPosDelta = Vector3.zero;
            _m_iOpSerialize += 1;

            ALMonoTaskMgr.instance.addNextFrameTask(
                new CityBuildCameraFrameMonitorTask(_m_iOpSerialize)
            );
            WCGCameraController.instance.regExtraController(this);
        }

        /// <summary>
        /// Resets both offsets to zero and restores the fixed movement bounds.
        /// </summary>
        public void setCameraMapInfo(Vector3 _focusInitPos)
        {
            _m_vSrcPosDelta = Vector3.zero;
            _m_vRealPosDelta = Vector3.zero;
            OpenEnableRect();
        }

        
        /// <summary>
        /// Incrementing the op serial ends the monitor loop, and resetting the drag serial to 1
        /// restarts numbering for the next session.
        /// </summary>
        public void Clear()
        {
            _m_vSrcPosDelta = Vector3.zero;
            _m_vRealPosDelta = Vector3.zero;
            _m_iOpSerialize += 1;
            _m_lDragSerialize = 1;
            WCGCameraController.instance.unregExtraController(this);
            _m_dOnDrag = null;
        }

        /// <summary>
        /// Sets the raw offset directly and rederives the bounded one; the spring-back in the
        /// inertia task drives the camera through here.
        /// </summary>
        public void setPos(Vector3 _pos)
        {
            _m_vSrcPosDelta = _pos;
            _calculateRealPos();
        }
        /// <summary>
        /// Writes y as zero, so only x and z carry movement through this overload.
        /// </summary>
        public void setPos(float _x,float _z)
        {
            _m_vSrcPosDelta = new Vector3(_x,0,_z);
            _calculateRealPos();
        }

        /// <summary>
        /// Subtracts, so a positive ground delta moves the view the opposite way, keeping the
        /// grabbed point under the finger. Returns bounded minus raw offset, the part of the move
        /// the bounds absorbed; it is zero while inside the rect.
        /// </summary>
        public Vector3 MoveDelta(Vector3 _delta)
        {
            _m_vSrcPosDelta -= _delta;
            _m_vTempReturnValue = _calculateRealPos();
            return _m_vTempReturnValue;
        }

        /// <summary>
        /// Each axis is handled alone, with Rect x for world x and Rect y for world z. Past a
        /// bound, overshoot o is shown as M*(1-1/(o/M+1)) with M = _g_fMaxDragDis. Example: M = 2,
        /// xMin = 0.5, raw x = -1.5 gives o = 2, shown overshoot 2*(1-1/2) = 1, so the bounded x is
        /// -0.5 and the returned x difference is 1.
        /// </summary>
        protected Vector3 _calculateRealPos()//计算回弹效果移动距离
        {
            _m_fTmpDelta = 0;
            if (_m_vSrcPosDelta.x < _m_rEnableRect.xMin)
            {
                if (_g_fMaxDragDis > 0)
                {
                    _m_fTmpDelta = _g_fMaxDragDis * (1 - 1 / ((_m_rEnableRect.xMin - _m_vSrcPosDelta.x) / _g_fMaxDragDis + 1));
                    _m_vRealPosDelta.x = _m_rEnableRect.xMin - _m_fTmpDelta;
                }
                else
                {
                    _m_vRealPosDelta.x = _m_rEnableRect.xMin;
                }
            }
            else if (_m_vSrcPosDelta.x > _m_rEnableRect.xMax)
            {
                if (_g_fMaxDragDis > 0)
                {
                    _m_fTmpDelta = _g_fMaxDragDis * (1 - 1 / ((_m_vSrcPosDelta.x - _m_rEnableRect.xMax) / _g_fMaxDragDis + 1));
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
            if (_m_vSrcPosDelta.z < _m_rEnableRect.yMin)
            {
                if (_g_fMaxDragDis > 0)
                {
                    _m_fTmpDelta = _g_fMaxDragDis * (1 - 1 / ((_m_rEnableRect.yMin - _m_vSrcPosDelta.z) / _g_fMaxDragDis + 1));
                    _m_vRealPosDelta.z = _m_rEnableRect.yMin - _m_fTmpDelta;
                }
                else
                {
                    _m_vRealPosDelta.z = _m_rEnableRect.yMin;
                }
            }
            else if (_m_vSrcPosDelta.z > _m_rEnableRect.yMax)
            {
                if (_g_fMaxDragDis > 0)
                {
                    _m_fTmpDelta = _g_fMaxDragDis * (1 - 1 / ((_m_vSrcPosDelta.z - _m_rEnableRect.yMax) / _g_fMaxDragDis + 1));
                    _m_vRealPosDelta.z = _m_rEnableRect.yMax + _m_fTmpDelta;
                }
                else
                {
                    _m_vRealPosDelta.z = _m_rEnableRect.yMax;
                }
            }
            else
            {
                _m_vRealPosDelta.z = _m_vSrcPosDelta.z;
            }
            return _m_vRealPosDelta - _m_vSrcPosDelta;
        }


        /// <summary>
        /// Slides the target along the current view direction down to the y = 0 plane, then moves
        /// the raw offset by the gap between that point and the ground point under screen centre,
        /// recentring the view on it.
        /// </summary>
        public void setViewWorld(Vector3 _destPos)
        {
            _m_rCenterRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_m_vCenter);

            Ray checkRay = new Ray(_destPos, _m_rCenterRay.direction);
            float tmpdis = 0;
            _m_pPlane.Raycast(checkRay, out tmpdis);
            _destPos = checkRay.GetPoint(tmpdis);
            delta = _destPos - getCenterPos();
            MoveDelta(-delta);
        }

        /// <summary>
        /// Same projection as setViewWorld without moving: returns where the screen-centre view
        /// direction through the point meets the y = 0 plane.
        /// </summary>
        public Vector3 GetTargetVector(Vector3 _destPos)
        {
            _m_rCenterRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_m_vCenter);

            Ray checkRay = new Ray(_destPos, _m_rCenterRay.direction);
            float tmpdis = 0;
            _m_pPlane.Raycast(checkRay, out tmpdis);
            _destPos = checkRay.GetPoint(tmpdis);
            return _destPos;
           
            
        }

        /// <summary>
        /// Starts a glide of the screen-centre ground point toward the target at the configured
        /// speed.
        /// </summary>
        public void MoveFocuUniform(Vector3 _tergetPos,bool _transform = false, bool _isUI = false)
        {
            moveCameraSpeed = DmConstant.Camera_Move_Speed;

            if (_isUI)
            {   //UI界面转换屏幕坐标的时候 z值需要转换成相机到当前点的z绝对值
                // Gets the target's screen position through the full-screen canvas camera, then
                // unprojects it with the control camera at a depth equal to the z distance to the
                // target.
                Vector3 afterTran = RectTransformUtility.WorldToScreenPoint(Singleton<WCGGame>.instance.mainCamera.fullCanvas.worldCamera, _tergetPos);
                afterTran.z = 0;
                Vector3 proV3 = WCGCameraController.instance.controlCamera.transform.position;

                afterTran.z = Mathf.Abs(proV3.z - _tergetPos.z);
                _tergetPos = WCGCameraController.instance.controlCamera.ScreenToWorldPoint(afterTran);

            }

            // The target is first dropped onto the ground along the view direction, and the speed
            // is quartered, which stretches the glide time up to its one-second cap.
            if (_transform)
            {
                _tergetPos = GetTargetVector(_tergetPos);
                moveCameraSpeed = moveCameraSpeed / 4f;
            }

            ALMonoTaskMgr.instance.addMonoTask(
                new CityBuildCameraDragSmoothDurationTask(_tergetPos, getCenterPos()));
        }

        /// <summary>
        /// Ground point currently under the screen centre, intersected with the y = 0 plane.
        /// </summary>
        private Vector3 getCenterPos()
        {
            _m_rCenterRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_m_vCenter);
            float tmpdis = 0;
            _m_pPlane.Raycast(_m_rCenterRay, out tmpdis);
            return _m_rCenterRay.GetPoint(tmpdis);
        }

        /// <summary>
        /// Speed comes from the last two drag samples and is capped at _g_fMaxVelocitySpeex divided
        /// by the camera controller's inverseProportion. Inertia runs if the speed exceeds 5 or the
        /// raw offset lies outside the bounds so it can spring back; otherwise the frame rate
        /// raised in RecordBegin is set back to 30.
        /// </summary>
        public void onDragEnd()
        {
            Vector3 _temp = Vector3.zero;
            _m_fVelocitysummation = _calculateDragSpeed(ref _temp) ;
		    if (_m_fVelocitysummation > _g_fMaxVelocitySpeex/WCGCameraController.instance.inverseProportion)
		    {
			    _m_fVelocitysummation = _g_fMaxVelocitySpeex/WCGCameraController.instance.inverseProportion;
		    }

		    if (_m_fVelocitysummation > 5 || 
			    _m_vSrcPosDelta.x < _m_rEnableRect.xMin || _m_vSrcPosDelta.x > _m_rEnableRect.xMax ||
			    _m_vSrcPosDelta.z < _m_rEnableRect.yMin || _m_vSrcPosDelta.z > _m_rEnableRect.yMax)
            {
                ALMonoTaskMgr.instance.addMonoTask(
                    new WCGBattleCameraDragDurationTask(dragOpSerialize, _m_fVelocitysummation, _temp)
                );
            }
            else
            {
                Application.targetFrameRate = 30;
            }
        }

        /// <summary>
        /// Returns null when the raw offset is inside the bounds. Otherwise gives one fader per
        /// axis running from the raw value to the nearest bound over _g_fAutoBackTotalTime; an axis
        /// already inside gets a fader from its value to itself, so both entries are filled.
        /// </summary>
        public ALRealTimeFloatFadeController[] judgeArea()
        {
            if (_m_vSrcPosDelta.x < _m_rEnableRect.xMin ||
                _m_vSrcPosDelta.x > _m_rEnableRect.xMax ||
                _m_vSrcPosDelta.z < _m_rEnableRect.yMin ||
                _m_vSrcPosDelta.z > _m_rEnableRect.yMax)
            {
                ALRealTimeFloatFadeController[] _ret = new ALRealTimeFloatFadeController[2];
                if (_m_vSrcPosDelta.x < _m_rEnableRect.xMin)
                {
                    _ret[0] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.x, _m_rEnableRect.xMin, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2);
                }
                else if (_m_vSrcPosDelta.x > _m_rEnableRect.xMax)
                {
                    _ret[0] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.x, _m_rEnableRect.xMax, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2);
                }
                else
                {
                    _ret[0] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.x, _m_vSrcPosDelta.x, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2);
                }
                if (_m_vSrcPosDelta.z < _m_rEnableRect.yMin)
                {
                    _ret[1] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.z, _m_rEnableRect.yMin, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2);
                }
                else if (_m_vSrcPosDelta.z > _m_rEnableRect.yMax)
                {
                    _ret[1] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.z, _m_rEnableRect.yMax, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2);
                }
                else
                {
                    _ret[1] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.z, _m_vSrcPosDelta.z, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2);
                }
                return _ret;
            }
            return null;
        }

       
        /// <summary>
        /// Intersects the cursor ray with the drag plane; if it misses, the frame is dropped.
        /// </summary>
        public void ChangeMousePos(Vector2 _pos)
        {
            curRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_pos);
            curDistance = 0f;

            if (!hitPlane.Raycast(curRay, out curDistance))
            {
                return;
            }
            curPos = curRay.GetPoint(curDistance);
            // The reference point is beginPos shifted by the part of the last move the bounds
            // absorbed, as returned by MoveDelta; y is zeroed so only horizontal motion is
            // applied.
            delta = curPos - (beginPos + realDeltaPos);
            delta.y = 0;

            realDeltaPos = MoveDelta(delta);

            // Recorded after the move, so _calculateDragSpeed sees this frame's step.
            _addDragOp(delta);

            _m_dOnDrag?.Invoke();
        }
        /// <summary>
        /// Raises the frame rate for the drag; onDragEnd or the inertia task sets it back to 30.
        /// </summary>
        public void RecordBegin(Vector2 _pos, bool _isChangeFrameRate = true)
        {
            if (_isChangeFrameRate)
            {
                UnityEngine.Application.targetFrameRate = 60;
            }

            curRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_pos);
            RaycastHit _hitInfo;
            // Hits any collider, not just the ground layer; the drag plane is set at the hit
            // height so the grabbed point tracks the finger. A miss falls back to the y = 0 plane.
            if (Physics.Raycast(curRay, out _hitInfo))
            {
                beginPos = _hitInfo.point;
                realDeltaPos = Vector3.zero;
                hitPlane = new Plane(Vector3.up, _hitInfo.point);
            }
            else
            {
                beginPos = Vector3.zero;
                realDeltaPos = Vector3.zero;
                hitPlane = new Plane(Vector3.up, Vector3.zero);
            }
            ClearDragInfo();
        }

        /// <summary>
        /// Both samples get zero distance and the current time, so a release with no movement
        /// computes a speed of zero.
        /// </summary>
        public void ClearDragInfo()
        {
            _m_lPreDragInfo.setValue(Vector3.zero);
            _m_lDragInfo.setValue(Vector3.zero);
        }

        /// <summary>
        /// Ignored unless both touches are pressed.
        /// </summary>
        public void ScaleCamera(MouseOrTouch touchOne, MouseOrTouch touchTwo)
        {
            if (!touchOne.pressStarted || !touchTwo.pressStarted)
            {
                return;
            }
            Vector2 before, after;
            // The previous separation is estimated by stepping each touch back by half its delta.
            before = touchOne.pos - touchOne.delta / 2f - (touchTwo.pos - touchTwo.delta / 2f);
            after = touchOne.pos - touchTwo.pos;
            float dis, dis2;
            dis = after.magnitude;
            dis2 = before.magnitude;

            if (dis != 0 && dis2 != 0)
            {
                // Ratio of old to new separation: fingers spreading from 100 to 200 pixels give s
                // = 0.5, halving the tracked view size, which is then clamped to the Init range.
                float s = dis2 / dis;

                WCGCameraController.instance.ScaleView(s, minSize, maxSize);

                _m_fViewSize *= s;
                _m_fViewSize = Mathf.Clamp(_m_fViewSize, minSize, maxSize);
            }
        }

        /// <summary>
        /// Passes the factor straight to ScaleView with the Init range.
        /// </summary>
        public void ScaleCamera(float _scale)
        {
            WCGCameraController.instance.ScaleView(_scale, minSize, maxSize);
        }

        /// <summary>
        /// Shifts the current sample into the previous one before storing the new step, keeping a
        /// two-sample history.
        /// </summary>
        protected void _addDragOp(Vector3 _deltaPos)
        {
            _m_lPreDragInfo.setValue(_m_lDragInfo);
            _m_lDragInfo.setValue(_deltaPos);
        }

        /// <summary>
        /// Returns zero when the previous sample is older than _g_fDragCalTime, meaning the finger
        /// rested before release; the direction then stays as passed in.
        /// </summary>
        protected float _calculateDragSpeed(ref Vector3 _direction)
        {
            if (Time.unscaledTime - _m_lPreDragInfo.opTimeTick > _g_fDragCalTime)
            {
                return 0;
            }
            float _dragDisPre3D = _m_lDragInfo.dragDis.magnitude;
            float _preDragDisPre3D = _m_lPreDragInfo.dragDis.magnitude;
            _direction = _m_lDragInfo.dragDis;
            // The direction sums both steps when the previous one moved, smoothing out a single
            // jittery frame.
            if (_preDragDisPre3D > 0)
            {
                _direction = _direction + _m_lPreDragInfo.dragDis;
            }
            _direction.Normalize();
            // Average of the two per-sample speeds, with a sample that has no frame time counting
            // as zero. Example: steps of 0.5 and 0.3 units over 0.02 s each give 25 and 15, so 20.
            return ((_m_lDragInfo.dragTime > 0 ? _dragDisPre3D / _m_lDragInfo.dragTime : 0)
                + (_m_lPreDragInfo.dragTime > 0 ? _preDragDisPre3D / _m_lPreDragInfo.dragTime : 0)) * 0.5f;
        }

        /// <summary>
        /// Only colliders on the CityGround layer within rayDistance count.
        /// </summary>
        public bool isHitGround(Vector2 pos,out RaycastHit hit)
        {
            Ray ray = WCGCameraController.instance.controlCamera.ScreenPointToRay(pos);

            if (Physics.Raycast(ray, out hit, rayDistance, cityGround))
            {               
                return true;
            }
            return false;
        }


        /// <summary>
        /// Dropping the overshoot first makes the raw offset match what is shown, so the glide
        /// starts from the visible position; the task is bound to the current drag serial.
        /// </summary>
        public void MoveFocusToBuilding(Vector3 _tergetPos,float _time)
        {
            _m_vSrcPosDelta = _m_vRealPosDelta;


            ALMonoTaskMgr.instance.addMonoTask(new CameraMoveCenterToBuildingTask(_tergetPos, getCenterPos(), _time));
        }

        /// <summary>
        /// Equals 2 - viewSize/8: size 8 gives 1, size 12 gives 0.5, size 4 gives 1.5.
        /// </summary>
        public float GetBuildingBubbleScale()
        {
            float bubbleScale = 1;
            bubbleScale -= _m_fViewSize / 8f-1f;
            return bubbleScale;
        }

        // v1.打开x,z两个方向的限制矩形
        public void OpenEnableRect()
        {
            // The Rect y fields hold world z limits here.
            _m_rEnableRect.xMin = 0.5f;
            _m_rEnableRect.xMax = 26.5f;
            _m_rEnableRect.yMin = -41f;
            _m_rEnableRect.yMax = 6f;
        }
        // v2.关闭x,z两个方向的限制矩形，相当于无限制
        public void CloseEnableRect()
        {
            // Float extremes leave every raw position inside, so _calculateRealPos passes the raw
            // offset through unchanged.
            _m_rEnableRect.xMin = float.MinValue;
            _m_rEnableRect.xMax = float.MaxValue;
            _m_rEnableRect.yMin = float.MinValue;
            _m_rEnableRect.yMax = float.MaxValue;
        }

        /// <summary> 巡检计时器任务 </summary>
        protected class CityBuildCameraFrameMonitorTask : GarvaFen._IALBaseMonoTask
        {
            /// <summary>
            /// Serial captured at Init; the task re-queues itself each frame until Init or Clear
            /// changes the controller's serial, then drops out.
            /// </summary>
            private int _m_iOpSerialize;
            public CityBuildCameraFrameMonitorTask(int _opSerialize)
            {
                _m_iOpSerialize = _opSerialize;
            }

            public void deal()
            {
                if (_m_iOpSerialize != Singleton<CityBuildCameraControl>.instance.opSerialize)
                {
                    return;
                }
                ALMonoTaskMgr.instance.addNextFrameTask(this);
            }
        }

        /// <summary> 拖拽减速效果任务 </summary>
        protected class WCGBattleCameraDragDurationTask : GarvaFen._IALBaseMonoTask
        {
            /// <summary>
            /// Length of the deceleration phase in seconds.
            /// </summary>
            private static float _g_fTotalTime = 0.5f;
            private long _m_lDragSerialize;
            private float _m_fAccSpeed;
            private float _m_fSrcSpeed;
            private Vector3 _m_vNormalizeSpeed;

            private float _m_fProcessTime;
            private float _m_fPreDeltaDis;
            private float _m_fDeltaDis;

            private ALRealTimeFloatFadeController[] _m_arrAutoBackController;

            // v1.初始化减速效果
            public WCGBattleCameraDragDurationTask(long _dragOperation,float _speedValue, Vector3 _speedDic)
            {
                // The speed is halved and the deceleration is set so velocity reaches zero exactly
                // at _g_fTotalTime. Example: speed 20 gives a start of 10 and a deceleration of
                // 20, covering 10*0.5 - 0.5*20*0.25 = 2.5 units.
                _m_lDragSerialize = _dragOperation;

                _m_fSrcSpeed = _speedValue/2;
                _m_vNormalizeSpeed = _speedDic;
                _m_fAccSpeed = _m_fSrcSpeed / _g_fTotalTime;
                _m_fProcessTime = 0;
                _m_fPreDeltaDis = 0;
                _m_fDeltaDis = 0;

                _m_arrAutoBackController = null;
            }

            // v2.按固定速度移动点
            public void deal()
            {
				// A changed drag serial ends the task at once.
				if(_m_lDragSerialize != Singleton<CityBuildCameraControl>.instance.dragOpSerialize)
				{
					return;
				}

                _m_fProcessTime += Time.unscaledDeltaTime;
                if (_m_fProcessTime <= _g_fTotalTime && _m_fAccSpeed > 0)
                {
                    // Distance covered so far under constant deceleration; only the increment
                    // since the last frame is applied, along the release direction.
                    _m_fDeltaDis = _m_fSrcSpeed * _m_fProcessTime - 0.5f * _m_fAccSpeed * _m_fProcessTime * _m_fProcessTime;
                    Singleton<CityBuildCameraControl>.instance.MoveDelta((_m_fDeltaDis - _m_fPreDeltaDis) * _m_vNormalizeSpeed);
                    _m_fPreDeltaDis = _m_fDeltaDis;
                }
                else
                {
                    // After the glide the bounds are checked once; null means inside, so the task
                    // ends and the frame rate returns to 30.
                    if (null == _m_arrAutoBackController)
                    {
                        _m_arrAutoBackController = Singleton<CityBuildCameraControl>.instance.judgeArea();
                        if (null == _m_arrAutoBackController)
                        {
                            Application.targetFrameRate = 30;
                            return;
                        }
                    }
                    // The spring-back feeds both faders' current values through setPos until the x
                    // fader reports done.
                    Singleton<CityBuildCameraControl>.instance.setPos(_m_arrAutoBackController[0].curValue,_m_arrAutoBackController[1].curValue);
                    if (_m_arrAutoBackController[0].isDone)
                    {
                        Application.targetFrameRate = 30;
                        return;
                    }
                }

                

                ALMonoTaskMgr.instance.addNextFrameTask(this);
            }
        }

        /// <summary>
        /// Linear glide of the screen-centre ground point from where it was at creation to a
        /// target, at the controller's moveCameraSpeed, paused while UnlockFunctionMgr reports an
        /// unlock in progress.
        /// </summary>
        protected class CityBuildCameraDragSmoothDurationTask : GarvaFen._IALBaseMonoTask
        {
            private Vector3 _m_vTargetVector;
            private float _m_fProcessTime;
            private float _m_fTotalTime;
            private Vector3 _m_vCenterPos;
            private Vector3 _m_vDistance;
            public CityBuildCameraDragSmoothDurationTask(Vector3 _tergetVector, Vector3 _centerPos)
            {
                _m_vTargetVector = _tergetVector;
                _m_vCenterPos = _centerPos;
                _m_vDistance = _m_vTargetVector - _m_vCenterPos;
                // The duration is the length of the x and y parts of the offset divided by
                // moveCameraSpeed, capped at one second.
                float tmpDis = Mathf.Sqrt(_m_vDistance.x * _m_vDistance.x + _m_vDistance.y * _m_vDistance.y);
                _m_fTotalTime = tmpDis / Singleton<CityBuildCameraControl>.instance.moveCameraSpeed;
                if (_m_fTotalTime > 1f)
                {
                    _m_fTotalTime = 1f;
                }
            }
            public void deal()
            {
                // While unlocking, the task re-queues without advancing time.
                if (!Singleton<UnlockFunctionMgr>.instance.isUnlocking)
                {
                    _m_fProcessTime += Time.unscaledDeltaTime;

                    // Runs shorter than half a second jump straight to the target and send
                    // MOVE_CAMERA_FOCUS_DOWN at once.
                    if (_m_fTotalTime < 0.5f)
                    {
                        Singleton<CityBuildCameraControl>.instance.setViewWorld(_m_vCenterPos + _m_vDistance);
                        SlgMsgSend.SendMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, null);
                        return;
                    }

                    // Progress is clamped at 1 so the last frame lands exactly on the target
                    // before the done message.
                    float tmpP = _m_fProcessTime / _m_fTotalTime;
                    if (tmpP > 1)
                    {
                        tmpP = 1;
                    }
                    Singleton<CityBuildCameraControl>.instance.setViewWorld(_m_vCenterPos + _m_vDistance * tmpP);
                    if (_m_fProcessTime < _m_fTotalTime)
                    {
                        ALMonoTaskMgr.instance.addNextFrameTask(this);
                    }
                    else
                    {
                        SlgMsgSend.SendMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, null);
                    }
                }
                else
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        /// <summary>
        /// Linear move of the screen-centre ground point to a building over a caller-given time,
        /// cancelled if the drag serial changes, and sending no completion message.
        /// </summary>
        protected class CameraMoveCenterToBuildingTask : GarvaFen._IALBaseMonoTask
        {
            private Vector3 _m_vTargetVector;
            private float _m_fProcessTime;
            private float _m_fTotalTime;
            private Vector3 _m_vCenterPos;
            private Vector3 _m_vDistance;
            private long _m_lDragSerialize;
            public CameraMoveCenterToBuildingTask(Vector3 _tergetVector, Vector3 _centerPos,float _totalTime)
            {
                _m_lDragSerialize = Singleton<CityBuildCameraControl>.instance.dragOpSerialize;
                _m_vTargetVector = _tergetVector;
                _m_vCenterPos = _centerPos;
                _m_vDistance = _m_vTargetVector - _m_vCenterPos;
                _m_fTotalTime = _totalTime;
            }
            public void deal()
            {
                if (_m_lDragSerialize != Singleton<CityBuildCameraControl>.instance.dragOpSerialize)
                {
                    return;
                }

                _m_fProcessTime += Time.unscaledDeltaTime;
                // Progress clamps at 1 so the final frame lands exactly on the target.
                float tmpP = _m_fProcessTime / _m_fTotalTime;
                if (tmpP > 1)
                {
                    tmpP = 1;
                }
                Singleton<CityBuildCameraControl>.instance.setViewWorld(_m_vCenterPos + _m_vDistance * tmpP);
                if (_m_fProcessTime < _m_fTotalTime)
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
           
          
        }

        /// <summary>
        /// Speed for CityBuildCameraDragSmoothDurationTask, reset from DmConstant on each
        /// MoveFocuUniform call.
        /// </summary>
        private float moveCameraSpeed;
        /// <summary>
        /// Layer mask built in the constructor.
        /// </summary>
        private int cityGround;
        /// <summary>
        /// Holds MoveDelta's last return value.
        /// </summary>
        private Vector3 _m_vTempReturnValue;
    }
}
