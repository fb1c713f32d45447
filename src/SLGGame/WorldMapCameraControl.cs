/*
 * Drives the world-map camera from touch and mouse input and lets the view be dragged past its
 * allowed area with resistance, then eased back. A finger drag moves a raw position
 * (_m_vSrcPosDelta), and _calculateRealPos maps it to the shown position (_m_vRealPosDelta), which
 * the camera controller reads through the extra-controller interface. When a drag ends, a
 * per-frame task coasts the raw position with decreasing speed and then eases it back inside the
 * bounds. The other tasks re-queue themselves each frame and stop when a serial number they
 * captured no longer matches the live one. Init registers the object with the camera controller,
 * and Clear unregisters it.
 */
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using SLGGame.CustomBehaviors;

    /// <summary>
    /// 世界地图镜头操控类。
    /// 实现了世界镜头拖动时，如果拖动到边界外则会有减速的效果，在边界外的距离越大最终停留的位置会离边界越远。
    /// </summary>
    public partial class WorldMapCameraControl : Singleton<WorldMapCameraControl>, GarvaFen._IALCameraExtraController
    {
        // Area the camera may move in.
        private Rect _m_rEnableRect;
        // 空间不够时最大拖拽的距离。不大于0时不能拖出边界。
        private static float _g_fMaxDragDis;
        /// <summary>
        /// Raw position that follows the finger, before any edge resistance.
        /// </summary>
        private Vector3 _m_vSrcPosDelta = Vector3.zero;
        /// <summary>
        /// Position after edge resistance and Y limits. It equals _m_vSrcPosDelta whenever the raw
        /// position is inside the allowed range.
        /// </summary>
        private Vector3 _m_vRealPosDelta = Vector3.zero;

        /// <summary>
        /// Zoom bounds from Init, passed to WCGCameraController.ScaleView on every pinch.
        /// </summary>
        private float minSize;
        private float maxSize;

        // 操作序号。操作一次发生改变，用于防止过时的任务继续运行。
        private int _m_iOpSerialize = 1;

        // 自动回弹的总时间。
        private static float _g_fAutoBackTotalTime = 0.5f;

        // 拖动速度计算的间隔。
        private static float _g_fDragCalTime = 0.2f;
        // 速度最大值
        private static float _g_fMaxVelocitySpeex = 30f;

        /// <summary>
        /// 记录拖动的一个包。
        /// </summary>
        public class WorldMapControlDragInfo
        {
            /// <summary>
            /// Drag distance for one frame, in world units.
            /// </summary>
            public Vector3 dragDis;
            /// <summary>
            /// Unscaled time at which this sample was recorded.
            /// </summary>
            public float opTimeTick;
            /// <summary>
            /// Frame duration used as the time taken by dragDis, so dragDis / dragTime gives a
            /// speed.
            /// </summary>
            public float dragTime;

            public WorldMapControlDragInfo()
            {
                this.dragDis = Vector3.zero;
                this.opTimeTick = 0.0f;
                this.dragTime = 0.0f;
            }

            /// <summary>
            /// Stamps the sample with the current unscaled time and frame length, so a zero
            /// distance still marks when the finger was last active.
            /// </summary>
            public void setValue(Vector3 _dragDis)
            {
                this.dragDis = _dragDis;

                this.opTimeTick = Time.unscaledTime;

                dragTime = Time.unscaledDeltaTime;
            }

            /// <summary>
            /// Copies another sample field by field so the two instances stay separate objects and
            /// the newest sample can be shifted into the previous slot.
            /// </summary>
            public void setValue(WorldMapControlDragInfo _info)
            {
                dragDis = _info.dragDis;
                opTimeTick = _info.opTimeTick;
                dragTime = _info.dragTime;
            }
        }//end of class WorldMapCameraControl.WorldMapControlDragInfo

        /// <summary>
        /// 检查相机移动是否完成的工具类。
        /// </summary>
        protected class WorldMapCameraFrameMonitorTask : GarvaFen._IALBaseMonoTask
        {
            /// <summary>
            /// Value of opSerialize captured at creation. Init and Clear both increment the live
            /// value, which ends every monitor created earlier.
            /// </summary>
            private int _m_iOpSerialize;

            public WorldMapCameraFrameMonitorTask(int _opSerialize)
            {
                this._m_iOpSerialize = _opSerialize;
            }

            /// <summary>
            /// Runs once per frame: it calls frameCheck and re-queues itself until the serial goes
            /// stale.
            /// </summary>
            public void deal()
            {
                // A newer Init or a Clear has bumped the serial, so this monitor is dropped by not
                // re-queuing.
                if (this._m_iOpSerialize != Singleton<WorldMapCameraControl>.instance.opSerialize)
                {
                    return;
                }

                Singleton<WorldMapCameraControl>.instance.frameCheck();

                GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
            }

        }//end of class WorldMapCameraControl.WorldMapCameraFrameMonitorTask

        /// <summary>
        /// 滑动任务。
        /// </summary>
        protected class WCGBattleCameraDragDurationTask : GarvaFen._IALBaseMonoTask
        {
            /// <summary>
            /// dragOpSerialize at the moment the drag ended. Any later addDragOpSerialize call
            /// cancels this coast.
            /// </summary>
            private long _m_lDragSerialize;
            /// <summary>
            /// Deceleration chosen so the speed reaches zero exactly at _g_fTotalTime.
            /// </summary>
            private float _m_fAccSpeed;
            private float _m_fSrcSpeed;
            /// <summary>
            /// Drag direction, normalised by _calculateDragSpeed, or zero if no direction could be
            /// found.
            /// </summary>
            private Vector3 _m_vNormalizeSpeed;
            private static float _g_fTotalTime = 0.8f;

            /// <summary>
            /// Unscaled seconds elapsed since the coast started.
            /// </summary>
            private float _m_fProcessTime;
            /// <summary>
            /// Distance covered up to the previous frame, so each frame moves only the increment.
            /// </summary>
            private float _m_fPreDeltaDis;
            private float _m_fDeltaDis;


            /// <summary>
            /// Two eased values for the return to the bounds (X at index 0, Y at index 1). They are
            /// built lazily once the coasting phase ends.
            /// </summary>
            private ALRealTimeFloatFadeController[] _m_arrAutoBackController;

            public WCGBattleCameraDragDurationTask(long _dragOperation, float _speedValue, Vector3 _speedDic)
            {
                this._m_lDragSerialize = _dragOperation;
                this._m_fSrcSpeed = _speedValue;
                this._m_vNormalizeSpeed = _speedDic;

                // With speed 10 and total time 0.8, the deceleration is 12.5 per second squared.
                this._m_fAccSpeed = this._m_fSrcSpeed / _g_fTotalTime;
                this._m_fProcessTime = 0f;
                this._m_fPreDeltaDis = 0f;
                this._m_fDeltaDis = 0f;

                this._m_arrAutoBackController = null;
            }

            /// <summary>
            /// Each frame, it first coasts and then eases the camera back inside the bounds.
            /// </summary>
            public void deal()
            {
                // Stops when a newer drag has started or the world map is no longer entered.
                if (this._m_lDragSerialize != Singleton<WorldMapCameraControl>.instance.dragOpSerialize || !Singleton<WorldMapMgr>.instance.isEnter)
                {
                    return;
                }

                this._m_fProcessTime += Time.unscaledDeltaTime;
                // A zero start speed gives zero deceleration, which skips coasting and goes
                // straight to the return-to-bounds phase.
                if (this._m_fProcessTime <= _g_fTotalTime && this._m_fAccSpeed > 0f)
                {
                    // Distance is s = v·t − a·t²/2. With v = 10 and a = 12.5: at t = 0.4, s = 4 −
                    // 1 = 3; at t = 0.8, s = 8 − 4 = 4, which equals v·T/2.
                    this._m_fDeltaDis = this._m_fSrcSpeed * this._m_fProcessTime - 0.5f * this._m_fAccSpeed * this._m_fProcessTime * this._m_fProcessTime;
                    // Only the new distance since last frame is applied, along the saved
                    // direction.
                    Singleton<WorldMapCameraControl>.instance.MoveDelta((this._m_fDeltaDis - this._m_fPreDeltaDis) * this._m_vNormalizeSpeed);
                    this._m_fPreDeltaDis = this._m_fDeltaDis;
                }
                else
                {
                    // judgeArea reads the raw position as it is after coasting, so it is called
                    // only once, at the first frame of this phase.
                    if (this._m_arrAutoBackController == null)
                    {
                        this._m_arrAutoBackController = Singleton<WorldMapCameraControl>.instance.judgeArea();
                        // The position is already inside the range, so the task ends with no
                        // return motion.
                        if (this._m_arrAutoBackController == null)
                        {
                            return;
                        }
                    }//end of if

                    // setPos(float, float) is used because it neither sets needMove nor sends the
                    // completion message.
                    Singleton<WorldMapCameraControl>.instance.setPos(
                        this._m_arrAutoBackController[0].curValue
                        , this._m_arrAutoBackController[1].curValue
                        );
                    // Only the X controller's isDone is checked. Both controllers are built with
                    // the same timing values.
                    if (this._m_arrAutoBackController[0].isDone)
                    {
                        return;
                    }//end of if
                }

                // Keep running next frame while coasting or while the return motion is unfinished.
                GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
            }

        }//end of class WorldMapCameraControl.WCGBattleCameraDragDurationTask
        /// <summary>
        /// Moves the view linearly from a start centre to a target over one second of unscaled
        /// time.
        /// </summary>
        protected class WorldMapCameraDragSmoothDurationTask : GarvaFen._IALBaseMonoTask
        {
            private Vector3 _m_vTargetVector;

            private float _m_fProcessTime;

            private Vector3 _m_vCenterPos;

            public WorldMapCameraDragSmoothDurationTask(Vector3 _tergetVector, Vector3 _centerPos)
            {
                this._m_vTargetVector = _tergetVector;

                _m_vCenterPos = _centerPos;
            }

            /// <summary>
            /// Progress is frozen while an unlock sequence is playing. The task keeps re-queuing
            /// without advancing its time.
            /// </summary>
            public void deal()
            {
                if (!Singleton<UnlockFunctionMgr>.instance.isUnlocking)
                {
                    this._m_fProcessTime += Time.unscaledDeltaTime;
                    // The task ends on the first frame at or past one second, without making a
                    // further move on that frame.
                    if (this._m_fProcessTime < 1)
                    {
                        // Interpolates a new centre point, and setViewWorld moves the map by the
                        // gap between that point and the current centre.
                        Singleton<WorldMapCameraControl>.instance.setViewWorld(_m_vCenterPos + (this._m_vTargetVector - _m_vCenterPos) * this._m_fProcessTime);
                        GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
                    }
                }
                else
                {
                    GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }

        }//end of class WorldMapCameraControl.WorldMapCameraDragSmoothDurationTask

        /// <summary>
        /// Changes a static field, so the new sampling window applies to every instance.
        /// </summary>
        public float SetDragCalTime
        {
            set
            {
                WorldMapCameraControl._g_fDragCalTime = value;
            }
        }
        /// <summary>
        /// Holds the second-newest drag sample, and _m_lDragInfo holds the newest. Together they
        /// are the only input to _calculateDragSpeed.
        /// </summary>
        private WorldMapControlDragInfo _m_lPreDragInfo = new WorldMapControlDragInfo();
        private WorldMapControlDragInfo _m_lDragInfo = new WorldMapControlDragInfo();

        // 拖动开始后每次拖动都会回调的
        private Action _m_dOnDrag = null;
        /// <summary>
        /// Corner points of the draggable area. Indexes 0 to 3 are read, so setCameraMapInfo must
        /// supply at least four points before any bounds check runs.
        /// </summary>
        private List<Vector2> rangeLimitVec = new List<Vector2>();
        /// <summary>
        /// Plane z = 0 with normal along +Z, used to find the world point at the screen centre.
        /// </summary>
        private Plane _m_pPlane = new Plane(Vector3.forward, Vector3.zero);

        /// <summary>
        /// Screen centre taken from the screen size when this object is constructed.
        /// </summary>
        private Vector2 _m_vCenter = new Vector2(Screen.width / 2.0f, Screen.height / 2.0f);

        private Ray _m_rCenterRay;

        /// <summary>
        /// Grid index limits (0 to size − 1) used by GetDragRangeY to decide which edge of the area
        /// the position touches.
        /// </summary>
        private Vector2 Limit_X;
        private Vector2 Limit_Y;

        /// <summary>
        /// Distance within which the camera counts as having reached moveTargetVec.
        /// </summary>
        private float moveOffset = 0.1f;

        private float worldMapMenuSpeed = 1f;
        /// <summary>
        /// Multiplier that turns a world-space drag into a mini-map UI offset.
        /// </summary>
        private float miniMapSpeed = 80f;

        /// <summary>
        /// Drag sequence number compared by WCGBattleCameraDragDurationTask. It starts at 1 and
        /// Clear resets it to 1.
        /// </summary>
        private long _m_lDragSerialize;
        /// <summary>
        /// Set by setPos(Vector3) and setPosWihtOutRefreshMove, and cleared by frameCheck when the
        /// camera arrives.
        /// </summary>
        private bool needMove;
        private Vector3 moveTargetVec;

        /// <summary>
        /// Set by RecordBegin. ChangeMousePos ignores movement while this is false.
        /// </summary>
        private bool canDrag = false;
        public bool afterMiniMap = false;


        Vector2 _m_vTmpFocusMov;
        float _m_fTmpDelta;

        private MapClickType onMapClickType;

        private Vector3 _m_vTempReturnValue = Vector3.zero;

        private float _m_fVelocitysummation;

        private bool _m_bNeedRefreshCameraPos = false;

        /// <summary>
        /// The constructor repeats the field initialisers, so a new instance starts with drag
        /// serial 1, op serial 1 and a screen-centre value taken from the current screen size.
        /// </summary>
        public WorldMapCameraControl() : base()
        {
            this._m_lDragSerialize = 1;
            this._m_pPlane = new Plane(Vector3.forward, Vector3.zero);
            this._m_vCenter = new Vector2(Screen.width / 2.0f, Screen.height / 2.0f);

            this._m_lPreDragInfo = new WorldMapControlDragInfo();
            this._m_lDragInfo = new WorldMapControlDragInfo();

            // 拖动开始后每次拖动都会回调的
            this._m_dOnDrag = null;

            this._m_iOpSerialize = 1;

            this._m_bNeedRefreshCameraPos = false;
        }
        
        public MapClickType OnMapClickType { get { return onMapClickType; } }

        /// <summary>
        /// The int field is widened to long. WorldMapCameraFrameMonitorTask compares it with its
        /// captured int.
        /// </summary>
        public long opSerialize { get { return this._m_iOpSerialize; } }

        public long dragOpSerialize { get { return _m_lDragSerialize; } }

        #region GarvaFen._IALCameraExtraController

        public bool enable { get { return true; } }

        public System.Action onDrag { get { return this._m_dOnDrag; } set { _m_dOnDrag = value; } }

        public Vector3 getExtraFocusPosition()
        {
            return Vector3.zero;
        }

        public Vector3 getExtraOriginFocusPosition()
        {
            // The camera controller reads the resistance-adjusted position here, not the raw
            // finger position.
            return _m_vRealPosDelta;
        }

        public Vector3 getExtraOriginPosition()
        {
            return _m_vRealPosDelta;
        }

        public Vector3 getExtraPosition()
        {
            return Vector3.zero;
        }

        /// <summary>
        /// 进行了拖动操作后的序列加1
        /// </summary>
        public void addDragOpSerialize()
        {
            this._m_lDragSerialize++;
        }

        /// <summary>
        /// Gap between the shown and raw positions, with Z dropped by the Vector3-to-Vector2
        /// conversion.
        /// </summary>
        public Vector2 getExtraDelta()
        {
            return this._m_vRealPosDelta - this._m_vSrcPosDelta;
        }

        #endregion

        /// <summary>
        /// 初始化镜头控制。
        /// </summary>
        /// <param name="_minSize">镜头最小尺寸</param>
        /// <param name="_maxSize">镜头最大尺寸</param>
        public void Init(float _minSize, float _maxSize)
        {
            // Resets both positions to zero, so a focus set earlier by setCameraMapInfo is lost if
            // Init runs after it.
            minSize = _minSize;
            maxSize = _maxSize;

            this._m_vSrcPosDelta = Vector3.zero;
            this._m_vRealPosDelta = Vector3.zero;

            this.needMove = false;
            // Bumping the serial ends any monitor task from an earlier Init before the new one is
            // queued.
            this._m_iOpSerialize++;

            GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(new WorldMapCameraFrameMonitorTask(this._m_iOpSerialize));
            // Registration lets the camera controller query this object's extra positions.
            WCGCameraController.instance.regExtraController(this);
        }

        /// <summary>
        /// 设置世界地图信息。
        /// </summary>
        /// <param name="_focusInitPos">镜头偏移映射坐标。</param>
        /// <param name="_rangeLimitVec">可拖动区域的四个边界点。</param>
        public void setCameraMapInfo(Vector3 _focusInitPos, List<Vector2> _rangeLimitVec)
        {
            // The raw and shown positions start equal at the given focus point.
            this._m_vSrcPosDelta = _focusInitPos;
            this._m_vRealPosDelta = _focusInitPos;
            // Only the X extent is stored, taken from corners 0 and 2. The Y limits come from the
            // corner lines in GetDragRangeY.
            this._m_rEnableRect = new Rect();
            this._m_rEnableRect.xMin = _rangeLimitVec[0].x;
            this._m_rEnableRect.xMax = _rangeLimitVec[2].x;

            rangeLimitVec = _rangeLimitVec;
            Limit_X.x = 0;
            // Limits are grid indexes, so the last valid column and row are one less than the map
            // size.
            Limit_X.y = DmConstant.MapWidth - 1;
            Limit_Y.x = 0;
            Limit_Y.y = DmConstant.MapHeight - 1;
            this._m_bNeedRefreshCameraPos = true;
        }

        public void Clear()
        {
            this._m_vSrcPosDelta = Vector3.zero;
            this._m_vRealPosDelta = Vector3.zero;

            this._m_iOpSerialize++;
            this._m_lDragSerialize = 1;

            WCGCameraController.instance.unregExtraController(this);
            this._m_dOnDrag = null;
        }

        /// <summary>
        /// Called every frame by the monitor task. It sends DONE_MOVE_WORLDMAPCAMERA once when a
        /// move requested through setPos(Vector3) or setPosWihtOutRefreshMove brings the camera
        /// within moveOffset of the target on both X and Y.
        /// </summary>
        public void frameCheck()
        {
            if (this._m_bNeedRefreshCameraPos)
            {
                this._m_bNeedRefreshCameraPos = false;
            }

            // 此处影响到界面自动居中移动.
            if (needMove && WCGCameraController.instance != null && WCGCameraController.instance.controlCamera != null)
            {
                var _currentCamPosX = WCGCameraController.instance.controlCamera.transform.position.x;
                // X and Y are checked separately against moveOffset (0.1), so the test is a square
                // around the target, not a distance check.
                if (Mathf.Abs(_currentCamPosX - moveTargetVec.x) <= moveOffset)
                {
                    var _currentCamPosY = WCGCameraController.instance.controlCamera.transform.position.y;
                    if (Mathf.Abs(_currentCamPosY - moveTargetVec.y) <= moveOffset)
                    {
                        needMove = false;

                        // 移动镜头进行完毕
                        SlgMsgSend.SendMsg(SlgMsgType.DONE_MOVE_WORLDMAPCAMERA, null);
                    }
                }
            }
        }

        /// <summary>
        /// 直接设置镜头的位置，不回归处理，不计算
        /// </summary>
        /// <param name="_pos"></param>
        public void setPosWihtOutRefreshMove(Vector3 _pos)
        {
            // Same as setPos(Vector3) but without telling the main window to refresh its moving
            // background. The completion message is still armed.
            needMove = true;
            moveTargetVec = _pos;
            this._m_vSrcPosDelta = _pos;
            this._calculateRealPos();
            this._m_bNeedRefreshCameraPos = true;
        }

        /// <summary>
        /// 直接设置镜头的位置，不回归处理。
        /// </summary>
        /// <param name="_pos"></param>
        public void setPos(Vector3 _pos)
        {
            needMove = true;
            moveTargetVec = _pos;
            // Also tells the main window to refresh its moving background, which the other setPos
            // overloads skip.
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshMoveBg(true);
            this._m_vSrcPosDelta = _pos;
            this._calculateRealPos();
            this._m_bNeedRefreshCameraPos = true;
        }

        /// <summary>
        /// 直接设置镜头的位置，不回归处理。
        /// </summary>
        /// <param name="_pos"></param>
        public void setPos(float _x, float _y)
        {
            // Does not set needMove, so moves made through this overload (as used by the
            // return-to-bounds phase) send no completion message.
            this._m_vSrcPosDelta = new Vector3(_x, _y, 0.0f);
            this._calculateRealPos();
            this._m_bNeedRefreshCameraPos = true;
        }

        /// <summary>
        /// 镜头移动。
        /// </summary>
        /// <param name="_delta">移动两。</param>
        /// <returns>实际移动两。地图移动是平滑的所以需要返回获得实际移量。</returns>
        public Vector3 MoveDelta(Vector3 _delta)
        {
			// Ground mode moves the raw position directly, against the drag delta. The other two
			// modes turn the cumulative drag into per-call steps using totalDelta.
			if (Singleton<WCGInputListener>.instance.onGround)
			{
                // The map moves opposite to the finger delta.
                this._m_vSrcPosDelta -= _delta;

                _m_vTempReturnValue = this._calculateRealPos();

                _m_bNeedRefreshCameraPos = true;
            }
			else
			{
				if (MiniWorldMapMgr.instance.IsEnter)
				{
                    // ChangeMousePos passes the total drag since touch start here (realDeltaPos
                    // stays zero in this branch), so subtracting totalDelta gives this call's
                    // step. For example, totals of 3 then 5 give steps of 3 and 2.
                    _delta -= totalDelta;
                    SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMapDeltaPos(new Vector3(_delta.x * miniMapSpeed, _delta.y * miniMapSpeed, 0));
                    _m_vTempReturnValue = Vector3.zero;
                    totalDelta += _delta;
                }
				else
				{
                    // Same conversion to a per-call step as the mini-map branch, before
                    // WorldMapMgr adjusts the step.
                    _delta -= totalDelta;
                    totalDelta += _delta;

                    _delta = Singleton<WorldMapMgr>.instance.GetFinialDelta(_delta);

                    Vector3 deltaFromMountain = Singleton<WorldMapMgr>.instance.GetCameraMoveDelta(_delta);
                    // The camera moves only when WorldMapMgr allows it. Otherwise only the
                    // certain-position update below happens and zero is returned.
                    if (Singleton<WorldMapMgr>.instance.moveCamera)
                    {
                        this._m_vSrcPosDelta += deltaFromMountain;

                        _m_vTempReturnValue = this._calculateRealPos();
                        // Folds the resistance gap into totalDelta, so the next step is measured
                        // against where the map actually went.
                        totalDelta -= _m_vTempReturnValue;
                        _m_bNeedRefreshCameraPos = true;
                    }
                    else
                    {
                        _m_vTempReturnValue = Vector3.zero;
                    }

                    // Runs whether or not the camera moved, using the step adjusted by
                    // GetFinialDelta.
                    Singleton<WorldMapMgr>.instance.UpdateMoveCertainPos(new Vector3(_delta.x * worldMapMenuSpeed, _delta.y * worldMapMenuSpeed, 0));
                }
			}
            // Returns the gap between the shown and raw positions (or zero), which ChangeMousePos
            // stores as realDeltaPos.
            return _m_vTempReturnValue;
		}//end of MoveDelta

        /// <summary>
        /// 求实际应该发生的位移。地图移动是平滑的，手指拖动的位移和实际的位移是有一定差距。
        /// 1、手指拖动100，实际发生了60
        /// 2、手指继续拖动100，实际又发生了40
        /// 3、总共手指拖动200，实际发生10 + 30 = 40
        /// </summary>
        /// <returns>真实位置偏移</returns>
        protected Vector3 _calculateRealPos()
        {
            // X uses a resistance curve outside the range and is copied as is inside it. Y is then
            // fitted to the area for that X.
            _m_fTmpDelta = 0f;
            if (this._m_vSrcPosDelta.x < this._m_rEnableRect.xMin)
            {
                if (_g_fMaxDragDis > 0)
                {
                    // With overshoot d and limit M, the shown overshoot is M·d/(d+M). With M = 10:
                    // d = 10 gives 5, d = 30 gives 7.5, and it never reaches M.
                    _m_fTmpDelta = _g_fMaxDragDis * (1f - 1f / ((this._m_rEnableRect.xMin - this._m_vSrcPosDelta.x) / _g_fMaxDragDis + 1f));
                    this._m_vRealPosDelta.x = this._m_rEnableRect.xMin - _m_fTmpDelta;
                }
                else
                {
                    // A non-positive _g_fMaxDragDis means a hard stop at the edge.
                    this._m_vRealPosDelta.x = this._m_rEnableRect.xMin;
                }
            } //end of if
            else if (this._m_vSrcPosDelta.x > this._m_rEnableRect.xMax)
            {
                if (_g_fMaxDragDis > 0)
                {
                    _m_fTmpDelta = _g_fMaxDragDis * (1f - 1f / ((this._m_vSrcPosDelta.x - this._m_rEnableRect.xMax) / _g_fMaxDragDis + 1f));
                    this._m_vRealPosDelta.x = this._m_rEnableRect.xMax + _m_fTmpDelta;
                }
                else
                {
                    this._m_vRealPosDelta.x = this._m_rEnableRect.xMax;
                }
            } //end of if
            else
            {
                this._m_vRealPosDelta.x = this._m_vSrcPosDelta.x;
            }//end of if

            // Y is always derived from the shown X and the raw Y, with no resistance curve on Y.
            this._m_vRealPosDelta.y = this.GetDragRangeY(this._m_vRealPosDelta.x);

            // A positive X component means the shown position trails behind the raw one.
            return this._m_vRealPosDelta - this._m_vSrcPosDelta;
        }//end of _calculateRealPos

        /// <summary>
        /// 将位置限制在可拖动区域内。
        /// </summary>
        /// <returns>限制后的位置</returns>
        public Vector2 CalculateDeltaPos(Vector2 _pos)
        {
            // Positions below corner 1 or above corner 3 snap to that corner, and X is not clamped
            // in those cases.
            if (_pos.y < rangeLimitVec[1].y)
            {
                return new Vector2(rangeLimitVec[1].x, rangeLimitVec[1].y);
            }
            else if (_pos.y > rangeLimitVec[3].y)
            {
                return new Vector2(rangeLimitVec[3].x, rangeLimitVec[3].y);
            }
            // In between, X is clamped to the range and the given Y is limited by the corner
            // lines.
            var dragX = Mathf.Clamp(_pos.x, this._m_rEnableRect.xMin, this._m_rEnableRect.xMax);
            var dragY = GetDragRangeY(dragX, _pos.y);

            return new Vector2(dragX, dragY);
        }

        /// <summary>
        /// 设置镜头位置
        /// </summary>
        /// <param name="_destPos"></param>
        public void setViewWorld(Vector3 _destPos)
        {
            // 移动到的点和原有中心点的区域就是世界地图要移动的
            delta = _destPos - getCenterPos();
            // delta is the field shared with ChangeMousePos. The negation is needed because
            // MoveDelta moves opposite to its argument in ground mode.
            MoveDelta(-delta);
        }

        /// <summary>
        /// 平均移动镜头
        /// </summary>
        /// <param name="_tergetPos"></param>
        public void MoveFocuUniform(Vector3 _tergetPos)
        {
            // The start point is the current view centre, captured once, so the motion is a fixed
            // straight line of one second.
            GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new WorldMapCameraDragSmoothDurationTask(_tergetPos, this.getCenterPos()));
        }

        /// <summary>
        /// 获取世界地图中心的Ray与相机主体周围Plane的点
        /// </summary>
        /// <returns></returns>
        private Vector3 getCenterPos()
        {
            // Casts from the screen centre onto plane z = 0 to find the world point at the middle
            // of the view.
            _m_rCenterRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(this._m_vCenter);

            float _distance = 0f;
            this._m_pPlane.Raycast(_m_rCenterRay, out _distance);

            Vector3 res = this._m_rCenterRay.GetPoint(_distance);

            return res;
        }

        /// <summary>
        /// 拖动结束。
        /// 分为以下情况:
        /// 1、拖动结束前的速度在允许范围，且拖动结束时在矩形框内，则不处理。
        /// 2、拖动结束前的速度在允许范围，但拖动结束时在矩形框外，则要做自动回正处理。
        /// 3、拖动结束前的速度在不允许范围，且拖动结束时在矩形框内，则要做自动加速滑动处理。
        /// 4、拖动结束前的速度在不允许范围，且拖动结束时在矩形框外，则要做自动加速滑动处理，并在滑动结束后做自动回正动作。
        /// </summary>
        public void onDragEnd()
        {
            // Inertia applies only to ground drags, and not while WorldMapMgr moves the camera
            // itself.
            if (Singleton<WCGInputListener>.instance.onGround && !Singleton<WorldMapMgr>.instance.moveCamera)
            {
                Vector3 speedDirection = Vector3.zero;
                _m_fVelocitysummation = this._calculateDragSpeed(ref speedDirection);
                // The speed cap shrinks as inverseProportion grows. With inverseProportion 2, the
                // cap is 15.
                if (_m_fVelocitysummation > _g_fMaxVelocitySpeex / WCGCameraController.instance.inverseProportion)
                {
                    _m_fVelocitysummation = _g_fMaxVelocitySpeex / WCGCameraController.instance.inverseProportion;
                }
                var checkY = GetDragRangeY(_m_vSrcPosDelta.x);
                // The coast task also serves as the return-to-bounds motion, so it starts when the
                // drag was fast (speed above 5) or when the raw position lies outside the X range
                // or off the Y limit.
                if (_m_fVelocitysummation > 5.0f || _m_vSrcPosDelta.x < this._m_rEnableRect.xMin || _m_vSrcPosDelta.x > this._m_rEnableRect.xMax || _m_vSrcPosDelta.y != checkY)
                {
                    // The task captures the current drag serial, so the next drag cancels it.
                    GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new WCGBattleCameraDragDurationTask(this.dragOpSerialize, _m_fVelocitysummation, speedDirection));
                }
            }
        }

        /// <summary>
        /// Writes the line through the two points as a·x + b·y + c = 0 and solves for y. For (0,0)
        /// and (2,4): a = 4, b = −2, c = 0, so x = 1 gives y = 2.
        /// </summary>
        float GetYPoint(float x, Vector2 _one, Vector2 _two)
        {
            float _a = _two.y - _one.y;
            float _b = _one.x - _two.x;
            float _c = _two.x * _one.y - _one.x * _two.y;

            // Two points with the same X make a vertical line that has no single y value, so 0 is
            // returned.
            if (_b == 0)
            {
                return 0;
            }

            return (-_a * x - _c) / _b;
        }

        /// <summary>
        /// float.MinValue marks "no Y given", in which case the raw Y is used. X is clamped to the
        /// range before anything is checked.
        /// </summary>
        float GetDragRangeY(float x, float y = float.MinValue)
        {
            var dragX = Mathf.Clamp(x, this._m_rEnableRect.xMin, this._m_rEnableRect.xMax);
            var deltay = y != float.MinValue ? y : this._m_vSrcPosDelta.y;

            ///这个点映射到数组里取得大概坐标点
            var pos = Singleton<WorldMapMgr>.instance.GetArrayCoordinates(new Vector3(dragX, deltay, 0), true);

            ///左上X
            if (pos.x <= Limit_X.x)
            {
                // At the first grid column, Y is capped by the line from corner 0 to corner 3.
                deltay = Mathf.Min(deltay, GetYPoint(dragX, rangeLimitVec[0], rangeLimitVec[3]));
            }

            ///右下X
            if (pos.x >= Limit_X.y)
            {
                // At the last grid column, Y is raised to at least the line from corner 1 to
                // corner 2.
                deltay = Mathf.Max(deltay, GetYPoint(dragX, rangeLimitVec[1], rangeLimitVec[2]));
            }

            ///左下Y
            if (pos.y <= Limit_Y.x)
            {
                // At the first grid row, Y is raised to at least the line from corner 0 to corner
                // 1.
                deltay = Mathf.Max(deltay, GetYPoint(dragX, rangeLimitVec[0], rangeLimitVec[1]));
            }

            ///右上Y
            if (pos.y >= Limit_Y.y)
            {
                // At the last grid row, Y is capped by the line from corner 3 to corner 2.
                deltay = Mathf.Min(deltay, GetYPoint(dragX, rangeLimitVec[3], rangeLimitVec[2]));
            }
            return deltay;
        }

        /// <summary>
        /// Returns null when the raw position already satisfies the X range and the Y limit.
        /// Otherwise it returns eased values from the raw position to the limited one.
        /// </summary>
        public ALRealTimeFloatFadeController[] judgeArea()
        {
            var dragX = Mathf.Clamp(_m_vSrcPosDelta.x, this._m_rEnableRect.xMin, this._m_rEnableRect.xMax);
            var deltay = GetDragRangeY(dragX);
            if (_m_vSrcPosDelta.x != dragX || _m_vSrcPosDelta.y != deltay)
            {
                var temp = new ALRealTimeFloatFadeController[2];
                // An axis that is already in range still gets a controller with equal start and
                // end, so the caller can read both indexes without null checks.
                if (_m_vSrcPosDelta.x != dragX)
                    temp[0] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.x, dragX, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);
                else
                    temp[0] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.x, _m_vSrcPosDelta.x, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);

                if (_m_vSrcPosDelta.y != deltay)
                    temp[1] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.y, deltay, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);
                else
                    temp[1] = new ALRealTimeFloatFadeController(_m_vSrcPosDelta.y, _m_vSrcPosDelta.y, 0, _g_fAutoBackTotalTime, _g_fAutoBackTotalTime / 2f);

                return temp;
            }
            return null;
        }

        /// <summary>
        /// Per-move drag handler. It is ignored right after mini-map use and when RecordBegin did
        /// not allow dragging.
        /// </summary>
        public void ChangeMousePos(Vector2 _pos)
        {
            if (afterMiniMap || !canDrag)
            {
                return;
            }

            // 拖动后的3D点
            curRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_pos);

            // The ray is intersected with the plane built at touch depth, so drag distance is
            // measured at the depth of the touched object.
            curDistance = 0.0f;
            // 如果检测到鼠标射线与平面的交点，记录下结果
            if (!hitPlane.Raycast(curRay, out curDistance))
            {
                // A ray parallel to or pointing away from the plane produces no movement this
                // frame.
                return;
            }

            curPos = curRay.GetPoint(curDistance);


            //不能让拖动距离随缩放大小间隔
            delta = curPos - (beginPos + realDeltaPos);
            // Drags are kept in the XY plane.
            delta.z = 0f;

            // The returned resistance gap is added back on the next call, so the finger stays
            // mapped to the raw position.
            realDeltaPos = MoveDelta(delta);

            // The sample is recorded even when MoveDelta returned zero, so release speed reflects
            // finger motion.
            this._addDragOp(delta);

            if (null != this._m_dOnDrag)
            {
                this._m_dOnDrag();
            }
        }


        #region old drag
        /// <summary>
        /// 记录首次接触屏幕的位置
        /// </summary>
        private Vector3 beginPos = Vector3.zero;

        private Vector3 realDeltaPos = Vector3.zero;


        private Vector3 curPos = Vector3.zero;

        //用于检测跟平面交点
        private Plane hitPlane;

        private Ray curRay;

        private Vector3 delta;

        private float curDistance;

        private Vector3 totalDelta;

        #endregion

        /// <summary>
        /// 鼠标或手指点击记录
        /// </summary>
        /// <param name="_pos"></param>
        public void RecordBegin(Vector2 _pos, bool _isPressGround)
        {
            // Dragging is allowed by default. In the mini-map, only a press inside its move area
            // may drag.
            canDrag = true;
            if (MiniWorldMapMgr.instance.IsEnter)
            {
                MiniWorldMapMgr.instance.SetClickPos(_pos);

                canDrag = MiniWorldMapMgr.instance.isMoveMapArea;
            }

            // A physics raycast (not the plane) finds the touched world point and object.
            curRay = WCGCameraController.instance.controlCamera.ScreenPointToRay(_pos);

            RaycastHit hit;
            if (Physics.Raycast(curRay, out hit))
            {
                ///记录接触点
                beginPos = hit.point;
                // The click position is forwarded to WorldMapMgr only when the caller reports a
                // press on the ground.
                if (_isPressGround)
                {
                    Singleton<WorldMapMgr>.instance.SetClickPos(beginPos);
                }

                // Per-drag totals are reset, so each new touch starts its measurements at zero.
                realDeltaPos = Vector3.zero;
                totalDelta = Vector3.zero;
                ///以接触点建平面，用于检测鼠标的射线与该平面是否有交点
                hitPlane = new Plane(Vector3.forward, hit.point);
                // The click type and selected marching ship are decided by the first object hit.
                var mono = hit.transform.GetComponent<MarchingAirShipMono>();
                // A touch that first hits a MarchingAirShipMono is recorded as Marching, and
                // any other hit as None. When nothing is hit, the previous type is kept.
                onMapClickType = mono == null ? MapClickType.None : (onMapClickType = MapClickType.Marching);
                if (mono != null)
                {
                    Singleton<WorldMapMgr>.instance.SelectMarchingShowMono = mono;
                }
            }
            else
            {
                // With no hit, drag deltas are measured on plane z = 0 from the origin.
                beginPos = Vector3.zero;
                realDeltaPos = Vector3.zero;

                hitPlane = new Plane(Vector3.forward, Vector3.zero);
            }

            // Both samples are reset to zero with the current time, so a release without movement
            // gives speed 0.
            this._m_lPreDragInfo.setValue(Vector3.zero);
            this._m_lDragInfo.setValue(Vector3.zero);
        }

        /// <summary>
        /// Pinch zoom. Each touch's previous position is pos − delta. With the previous finger
        /// distance at 100 and the current at 200, scale is 0.5, and ScaleView applies it within
        /// minSize and maxSize.
        /// </summary>
        public void ScaleCamera(MouseOrTouch touchOne, MouseOrTouch touchTwo)
        {
            var preDis = touchOne.pos - touchOne.delta - (touchTwo.pos - touchTwo.delta);//计算触摸位置的变化的方向
            var dis = touchOne.pos - touchTwo.pos;
            var curDis = dis.magnitude; //当前两触摸点间的距离
            var preMag = preDis.magnitude; //之前两触摸点间的距离
            // A zero distance would make the ratio undefined, so such frames are skipped.
            if (curDis != 0 && preMag != 0)
            {
                //计算捏合前后的缩放系数
                var scale = preMag / curDis;
                //标记一下移动速度反比，以便将适当的值赋给速度系数
                var inverseProportion = WCGCameraController.instance.inverseProportion;
                WCGCameraController.instance.ScaleView(scale, minSize, maxSize);//根据系数改变镜头大小并修正
            }
        }

        /// <summary>
        /// Pinch for the mini-map. The inverse ratio is passed, so spreading from 100 to 200 gives
        /// 2.
        /// </summary>
        public void ScaleMiniMap(MouseOrTouch touchOne, MouseOrTouch touchTwo)
        {
            var preDis = touchOne.pos - touchOne.delta - (touchTwo.pos - touchTwo.delta);//计算触摸位置的变化的方向
            var dis = touchOne.pos - touchTwo.pos;
            var curDis = dis.magnitude; //当前两触摸点间的距离
            var preMag = preDis.magnitude; //之前两触摸点间的距离
            if (curDis != 0 && preMag != 0)
            {
                //计算捏合前后的缩放系数
                var scale = preMag / curDis;
                SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshScale(1 / scale);
            }
        }

        protected void _addDragOp(Vector3 _deltaPos)
        {
            // Shifts the newest sample into the previous slot before recording, so the last two
            // frames are always kept.
            this._m_lPreDragInfo.setValue(this._m_lDragInfo);

            this._m_lDragInfo.setValue(_deltaPos);
        }

        /// <summary>
        /// Returns the release speed and writes its direction. For example, 0.5 units over 0.02 s
        /// (25) and 0.3 units over 0.02 s (15) average to 20.
        /// </summary>
        protected float _calculateDragSpeed(ref Vector3 _direction)
        {
            // If the previous sample is older than _g_fDragCalTime (0.2 s by default), the finger
            // paused before release, so there is no inertia.
            if (Time.unscaledTime - this._m_lPreDragInfo.opTimeTick > _g_fDragCalTime)
            {
                return 0f;
            }

            float _lastMag = this._m_lDragInfo.dragDis.magnitude;
            float _preMag = this._m_lPreDragInfo.dragDis.magnitude;
            // The direction is the sum of both samples, or the last one alone if the previous
            // sample had zero length.
            _direction = this._m_lDragInfo.dragDis;
            if (_preMag > 0)
            {
                _direction += this._m_lPreDragInfo.dragDis;
            }
            // Unity's Normalize leaves a near-zero vector at zero, so the coast then moves
            // nowhere.
            _direction.Normalize();


            // Each sample's speed counts only if its frame time was positive. The result is their
            // mean over two, even when one of them is skipped.
            return (
                (this._m_lDragInfo.dragTime > 0 ? _lastMag / this._m_lDragInfo.dragTime : 0)
                + (this._m_lPreDragInfo.dragTime > 0 ? _preMag / this._m_lPreDragInfo.dragTime : 0)
                ) * 0.5f;
        }

    }//end of class WorldMapCameraControl
}
