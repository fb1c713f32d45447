/*
 * Drives the game's main camera as a lazily rebuilt singleton, zooming through either orthographic
 * size or field of view depending on the isOrthogrphicSize flag. setCamera applies a setting info
 * (projection, clip planes, position, focus) and installs two reusable static-value controllers as
 * the default size sources. Each frame, frameCheck lets the active size controller replace itself,
 * reads its value, and only when that value changed or the controller is not yet inited pushes it
 * to every camera under the control camera through _setViewSize. onViewChange then recomputes the
 * screen's ground footprint. Zoom requests (chgView, setView, ScaleView) pick the orthographic or
 * field-of-view path by the same flag.
 */
using System;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class WCGCameraController : ALCameraController
    {
        /// <summary>
        /// The instance getter recreates this object if the field is ever set to null.
        /// </summary>
        private static WCGCameraController _g_instance = new WCGCameraController();
        
        private const int DefOrthographicSize = 6;
        /// <summary>
        /// Last orthographic size pushed to the cameras; frameCheck compares the controller's value
        /// against it to skip unchanged frames. It starts at 0.
        /// </summary>
        private float _m_fPreOrthogrphicSize;
        private _AALCameraOrthographicSizeController _m_osOrthogrphicSizeController;
        /// <summary>
        /// One shared static-value controller reused by setCamera, setOrthographicSize and
        /// ScaleOrthographicSize; its reference identity is what tells those methods whether it is
        /// already active.
        /// </summary>
        private ALCameraOrthographicSizeControllerStaticValue _m_svOrthographicSizeDefaultStateObj;
        private float _m_tempOrthogrphicSize;
        /// <summary>
        /// Reference size divided by current view size, clamped to 0..5 in _setViewSize; it stays 1
        /// until the first size is applied.
        /// </summary>
        private float _m_fInverseProportion = 1f;
        
        private const float DefFieldOfView = 20f;
        private float _m_fPreFieldOfView;
        private ALCameraFieldOfViewControllerStaticValue _m_svFieldOfViewDefaultStateObj;
        private float _m_tempFieldOfView;

        /// <summary>
        /// Starts true to match a camera that renders at startup, so a first
        /// SetMainCameraEnabled(false) clears the mask.
        /// </summary>
        private bool _m_oldValue = true;

        // 是否是正交摄像机.
        private bool isOrthogrphicSize = true;

        /// <summary>
        /// World width and depth of the screen's footprint on the y = 0 plane, written by
        /// onViewChange.
        /// </summary>
        private Vector2 _m_vScreenWordSize = Vector2.zero;
        /// <summary>
        /// Half of the bottom screen edge and half of the right screen edge as world vectors, both
        /// set in onViewChange.
        /// </summary>
        private Vector3 _m_vScreenXHalfForward = Vector2.zero;
        private Vector3 _m_vScreenZHalfForward = Vector2.zero;
        private Vector2 _m_vTmpLeftDownScreenPos = Vector2.zero;
        private Vector2 _m_vTmpTilingX = Vector2.zero;
        private Vector2 _m_vTmpTilingZ = Vector2.zero;
        private Vector2 _m_vTmpUv = Vector2.zero;

        protected WCGCameraController()
        {
            // Both default controllers start at size 1 until setCamera writes the configured sizes
            // into them.
            _m_svOrthographicSizeDefaultStateObj = new ALCameraOrthographicSizeControllerStaticValue(1f);
            _m_svFieldOfViewDefaultStateObj = new ALCameraFieldOfViewControllerStaticValue(1f);
        }

        public static WCGCameraController instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new WCGCameraController();
                }

                return _g_instance;
            }
        }

        public Vector3 cameraPostion
        {
            get { return controlCamera.transform.position; }
        }

        public Quaternion cameraRotation
        {
            get { return controlCamera.transform.rotation; }
        }

        public float inverseProportion
        {
            get { return _m_fInverseProportion; }
        }

        public _AALCameraOrthographicSizeController OrthogrphicSizeController
        {
            get { return _m_osOrthogrphicSizeController; }
        }
        
        /// <summary>
        /// Reads the live culling mask, so a mask of 0 set anywhere reports false; it does not
        /// consult the _m_oldValue cache.
        /// </summary>
        public bool MainCameraEnable
        {
            get
            {
                if (controlCamera.cullingMask == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        
        /// <summary>
        /// Only switches which branch frameCheck and the zoom methods use; it does not change the
        /// camera's projection, which setCamera does.
        /// </summary>
        public void SetIsOrthogrphicSize(bool _isOrthogrphicSize)
        {
            isOrthogrphicSize = _isOrthogrphicSize;
        }
        public void frameCheck()
        {
            base.frameCheck();

            // The two branches are exclusive on isOrthogrphicSize, so the early returns below
            // never skip the other branch's work.
            if (_m_osOrthogrphicSizeController != null && isOrthogrphicSize)
            {
                // 先判断是否要切换OrthogrphicSize控制器.
                // 必须先判断是否要立即切换控制器.
                var refresh = _m_osOrthogrphicSizeController.checkUpdate();
                // checkUpdate hands back a replacement controller, or null to keep the current
                // one; swapping first means this frame already reads the new controller's size.
                if (refresh != null)
                {
                    _m_osOrthogrphicSizeController = refresh;
                }

                _m_tempOrthogrphicSize = _m_osOrthogrphicSizeController.orthographicSize;

                // A value is applied once and then skipped while it stays equal; isInited false
                // forces one application even when the value matches, e.g. a fresh controller at
                // the same size.
                if (_m_tempOrthogrphicSize == _m_fPreOrthogrphicSize && _m_osOrthogrphicSizeController.isInited)
                {
                    return;
                }
                else
                {
                    _m_osOrthogrphicSizeController.setInited();
                }

                _setViewSize(_m_tempOrthogrphicSize);

                // 刷新一下视野边界.
                onViewChange();

                _m_fPreOrthogrphicSize = _m_tempOrthogrphicSize;
            }

            // fieldOfViewController is held by the base class and set through
            // setCameraFieldOfViewController.
            if (fieldOfViewController != null && isOrthogrphicSize == false)
            {
                _m_tempFieldOfView = fieldOfViewController.fieldOfView;

                if (_m_tempFieldOfView == _m_fPreFieldOfView && fieldOfViewController.isInited)
                {
                    return;
                }
                else
                {
                    fieldOfViewController.setInited();
                }

                _setViewSize(_m_tempFieldOfView);

                // 刷新一下视野边界.
                onViewChange();

                _m_fPreFieldOfView = _m_tempFieldOfView;
            }
        }

        /// <summary>
        /// A null setting is ignored. Without a control camera the projection and clip planes are
        /// skipped, but position, focus and both size controllers are still installed.
        /// </summary>
        public void setCamera(WCGCameraSettingInfo _settingInfo)
        {
            if (_settingInfo == null)
                return;

            if (null != controlCamera)
            {
                isOrthogrphicSize = _settingInfo.isOrthographic;
                controlCamera.orthographic = _settingInfo.isOrthographic;

                // 设置相机裁剪面.
                if (_settingInfo.clippingNear != 0.0)
                    controlCamera.nearClipPlane = _settingInfo.clippingNear;
                if (_settingInfo.clippingFar != 0.0)
                    controlCamera.farClipPlane = _settingInfo.clippingFar;

                // GetComponentsInChildren also returns the Camera on the control camera's own
                // object, so it receives the same values again.
                var cameras = controlCamera.transform.GetComponentsInChildren<Camera>();
                if (cameras != null)
                {
                    for (var i = 0; i < cameras.Length; i++)
                    {
                        cameras[i].orthographic = _settingInfo.isOrthographic;
                        // 设置相机裁剪面.
                        if (_settingInfo.clippingNear != 0.0)
                            cameras[i].nearClipPlane = _settingInfo.clippingNear;
                        if (_settingInfo.clippingFar != 0.0)
                            cameras[i].farClipPlane = _settingInfo.clippingFar;
                    }
                }
            }

            // The configured sizes are written into the shared default controllers before those
            // controllers are installed as active below.
            _m_svOrthographicSizeDefaultStateObj.setSize(_settingInfo.orthographicSize);
            _m_svFieldOfViewDefaultStateObj.setSize(_settingInfo.cameraFieldOfView);

            setCameraPosController(new ALCameraPosControllerStaticPos(_settingInfo.cameraPosition), false);
            setCameraFocusController(new ALCameraFocusControllerStaticPos(_settingInfo.cameraFocusPosition));

            setCameraFieldOfViewController(_m_svFieldOfViewDefaultStateObj);
            setCameraOrthogrphicSizeController(_m_svOrthographicSizeDefaultStateObj);
        }

        /// <summary>
        /// Relative change with no clamping; the result goes to the default controller even when
        /// another controller is active.
        /// </summary>
        public void chgView(float _deltaSize)
        {
            if (isOrthogrphicSize)
            {
                chgOrthographicSize(_deltaSize);
            }
            else
            {
                chgFieldOfView(_deltaSize);
            }
        }

        public void setView(float _size, float _minSize, float _maxSize)
        {
            if (isOrthogrphicSize)
            {
                setOrthographicSize(_size, _minSize, _maxSize);
            }
            else
            {
                setFieldOfView(_size, _minSize, _maxSize);
            }
        }

        public void ScaleView(float _scale, float _minSize, float _maxSize)
        {
            if (isOrthogrphicSize)
            {
                ScaleOrthographicSize(_scale, _minSize, _maxSize);
            }
            else
            {
                ScaleFieldOfView(_scale, _minSize, _maxSize);
            }
        }

        public void setCameraOrthogrphicSizeController(_AALCameraOrthographicSizeController _controller)
        {
            _m_osOrthogrphicSizeController = _controller;
        }

        /// <summary>
        /// Starts a transition at priority 1 from the current size to current plus delta; it needs
        /// a size controller already set, e.g. by setCamera.
        /// </summary>
        public void chgCameraOrthogrphicSizeTransMoveTo(
            float _delta, float _totalTime, float _accTime)
        {
            setCameraOrthogrphicSizeTransMoveTo(
                1, _m_osOrthogrphicSizeController.orthographicSize + _delta,  _totalTime, _accTime);
        }

        public void setCameraOrthogrphicSizeTransMoveTo(int _priority,
            float _targetFieldOfView,  float _totalTime, float _accTime)
        {
            setCameraOrthogrphicSizeController(new ALCameraOrthographicSizeControllerTransMove(
                _priority, _m_osOrthogrphicSizeController.orthographicSize,
                _targetFieldOfView, _m_osOrthogrphicSizeController.orthographicSizeChgSpeed,
                _totalTime, _accTime));
        }

        /// <summary>
        /// Goes to the stay size, then falls back: the current size is passed both as the start and
        /// as the fallback target, so the camera returns to where it began.
        /// </summary>
        public void setCameraOrthogrphicSizeTimingTransMoveTo(int _priority,
            float _stayFieldOfView, float _totalTime, float _accTime,
            float _stayTime, float _fallbackTotalTime, float _fallbackAccTime)
        {
            setCameraOrthogrphicSizeController(new ALCameraOrthographicSizeControllerTimingTransMove(
                _priority, _m_osOrthogrphicSizeController.orthographicSize,
                _stayFieldOfView, _m_osOrthogrphicSizeController.orthographicSizeChgSpeed,
                _totalTime, _accTime,
                _stayTime,
                _m_osOrthogrphicSizeController.orthographicSize, _fallbackTotalTime, _fallbackAccTime));
        }

        /// <summary>
        /// Adds to the default controller's own size, not the active one's; e.g. default 6 with
        /// delta -1 becomes 5, and it shows only while that controller is active.
        /// </summary>
        public void chgOrthographicSize(float _deltaSize)
        {
            if (controlCamera == null)
            {
                return;
            }

            if (_m_osOrthogrphicSizeController == null)
            {
                return;
            }

            _m_svOrthographicSizeDefaultStateObj.setSize(_m_svOrthographicSizeDefaultStateObj.orthographicSize +
                                                         _deltaSize);
        }

        public void setOrthographicSize(float _size, float _minSize, float _maxSize)
        {
            if (controlCamera == null)
            {
                return;
            }

            if (_m_osOrthogrphicSizeController == null)
            {
                return;
            }

            // Example: a size of 12 with limits 2..10 becomes 10.
            _size = Mathf.Clamp(_size, _minSize, _maxSize);

            // 如果不是固定相机尺寸控制器,则设置为固定尺寸控制器.
            if (_m_osOrthogrphicSizeController != _m_svOrthographicSizeDefaultStateObj)
            {
                setCameraOrthogrphicSizeController(_m_svOrthographicSizeDefaultStateObj);
            }

            _m_svOrthographicSizeDefaultStateObj.setSize(_size);
        }

        public void ScaleOrthographicSize(float _scale, float _minSize, float _maxSize)
        {
            if (controlCamera == null)
            {
                return;
            }

            if (_m_osOrthogrphicSizeController == null)
            {
                return;
            }

            // Scales the active controller's current value, so a transition midway at 4 with scale
            // 1.5 yields 6 (then clamped) and the default controller continues from there.
            _m_tempOrthogrphicSize = _m_osOrthogrphicSizeController.orthographicSize;
            
            _m_tempOrthogrphicSize *= _scale;

            _m_tempOrthogrphicSize = Mathf.Clamp(_m_tempOrthogrphicSize, _minSize, _maxSize);

            // 如果不是固定相机尺寸控制器,则设置为固定尺寸控制器.
            if (_m_osOrthogrphicSizeController != _m_svOrthographicSizeDefaultStateObj)
            {
                setCameraOrthogrphicSizeController(_m_svOrthographicSizeDefaultStateObj);
            }

            _m_svOrthographicSizeDefaultStateObj.setSize(_m_tempOrthogrphicSize);
        }

        /// <summary>
        /// Field-of-view counterpart of chgCameraOrthogrphicSizeTransMoveTo; it needs
        /// fieldOfViewController to be set.
        /// </summary>
        public void chgCameraFieldOfViewTransMoveTo(
            float _delta, float _totalTime, float _accTime)
        {
            setCameraFieldOfViewTransMoveTo(
                1, fieldOfViewController.fieldOfView + _delta, _totalTime, _accTime);
        }

        /// <summary>
        /// Like chgOrthographicSize: adds to the default field-of-view controller without clamping,
        /// whatever controller is active.
        /// </summary>
        public void chgFieldOfView(float _deltaSize)
        {
            if (controlCamera == null)
            {
                return;
            }

            if (fieldOfViewController == null)
            {
                return;
            }

            _m_svFieldOfViewDefaultStateObj.setSize(_m_svFieldOfViewDefaultStateObj.fieldOfView + _deltaSize);
        }

        public void setFieldOfView(float _size, float _minSize, float _maxSize)
        {
            if (controlCamera == null)
            {
                return;
            }

            if (fieldOfViewController == null)
            {
                return;
            }
            
            _size = Mathf.Clamp(_size, _minSize, _maxSize);
            
            // 如果不是固定相机尺寸控制器,则设置为固定尺寸控制器.
            if (fieldOfViewController != _m_svFieldOfViewDefaultStateObj)
            {
                setCameraFieldOfViewController(_m_svFieldOfViewDefaultStateObj);
            }

            _m_svFieldOfViewDefaultStateObj.setSize(_size);
        }

        public void ScaleFieldOfView(float _scale, float _minSize, float _maxSize)
        {
            if (controlCamera == null)
            {
                return;
            }

            if (fieldOfViewController == null)
            {
                return;
            }

            // Reads the active field-of-view controller before switching, so the scale applies to
            // what is on screen, not to the default's stored value.
            _m_tempFieldOfView = fieldOfViewController.fieldOfView;
            
            _m_tempFieldOfView *= _scale;

            _m_tempFieldOfView = Mathf.Clamp(_m_tempFieldOfView, _minSize, _maxSize);

            // 如果不是固定相机尺寸控制器,则设置为固定尺寸控制器.
            if (fieldOfViewController != _m_svFieldOfViewDefaultStateObj)
            {
                setCameraFieldOfViewController(_m_svFieldOfViewDefaultStateObj);
            }

            _m_svFieldOfViewDefaultStateObj.setSize(_m_tempFieldOfView);
        }

        /// <summary>
        /// Projects three screen corners (bottom-left, bottom-right, top-right) onto the ground.
        /// Example: bottom corners landing at (-5,0,0) and (5,0,0) give a width of 10 and a
        /// half-edge of (5,0,0).
        /// </summary>
        public void onViewChange()
        {
            var pos = new Vector2();

            pos.Set(0, 0);
            var leftBottomGroundPos = _getGroundPos(pos);

            // With no full canvas, pos stays (0,0), so all three ground points coincide and the
            // stored sizes become 0.
            if (_AALMonoMain.instance.fullCanvas != null)
            {
                var tempRect = _AALMonoMain.instance.fullCanvas.pixelRect;
                pos.Set(tempRect.width, 0);
            }

            var rightBottomGroundPos = _getGroundPos(pos);

            if (_AALMonoMain.instance.fullCanvas != null)
            {
                var tempRect = _AALMonoMain.instance.fullCanvas.pixelRect;
                pos.Set(tempRect.width, tempRect.height);
            }

            var rightTopGroundPos = _getGroundPos(pos);

            _m_vScreenWordSize.x = (rightBottomGroundPos - leftBottomGroundPos).magnitude;
            _m_vScreenWordSize.y = (rightTopGroundPos - rightBottomGroundPos).magnitude;

            _m_vScreenXHalfForward = (rightBottomGroundPos - leftBottomGroundPos) * 0.5f;
            _m_vScreenZHalfForward = (rightTopGroundPos - rightBottomGroundPos) * 0.5f;
        }

        /// <summary>
        /// Moves the ray start along the ray's own direction until y is 0. This assumes a
        /// tilted camera; a horizontal ray gives a y of 0 and a division by zero.
        /// </summary>
        protected Vector3 _getGroundPos(Vector2 _uiPos)
        {
            var ray = controlCamera.ScreenPointToRay(_uiPos);
            var cameraForward = ray.direction;
            var dirUnit = cameraForward.normalized;
            var startPoint = ray.GetPoint(0);

            // Example: start (0,10,0), direction (0,-0.6,0.8): 10 / -0.6 is -16.67, so the result
            // is (0,10,0) + 16.67 × direction = (0,0,13.33).
            return startPoint - startPoint.y / dirUnit.y * dirUnit;
        }

        /// <summary>
        /// Applies the size to the control camera and every Camera under its transform, then
        /// updates inverseProportion. It does nothing without a control camera.
        /// </summary>
        protected void _setViewSize(float _viewSize)
        {
            if (controlCamera == null)
            {
                return;
            }
            
            if (isOrthogrphicSize)
            {
                controlCamera.orthographicSize = _viewSize;

                var camerasen = controlCamera.transform.GetComponentsInChildren<Camera>();
                if (camerasen != null)
                {
                    for (var i = 0; i < camerasen.Length; i++)
                    {
                        camerasen[i].orthographicSize = _viewSize;
                    }
                }

                // Example: size 3 gives 6 / 3 = 2; size 1 gives 6, clamped to 5; size 0 gives
                // infinity, also clamped to 5.
                _m_fInverseProportion = Mathf.Clamp(DefOrthographicSize / _viewSize, 0f, 5f);
            }
            else
            {
                controlCamera.fieldOfView = _viewSize;

                var camerasen = controlCamera.transform.GetComponentsInChildren<Camera>();
                if (camerasen != null)
                {
                    for (var i = 0; i < camerasen.Length; i++)
                    {
                        camerasen[i].fieldOfView = _viewSize;
                    }
                }

                // Example: a field of view of 40 gives 20 / 40 = 0.5.
                _m_fInverseProportion = Mathf.Clamp(DefFieldOfView / _viewSize, 0f, 5f);
            }
        }

        public void SetMainCameraEnabled(bool _enable)
        {
            // Repeated calls with the same value are skipped through the cached flag.
            if (_m_oldValue == _enable)
            {
                return;
            }

            Camera camera = controlCamera;

            if (camera == null)
            {
                // The cache is not updated when no camera exists, so a later call with the same
                // value still applies it.
                return;
            }

            if (_enable)
            {
                // Enabling restores the base class's CameraCullingMask rather than any mask the
                // camera had before.
                camera.cullingMask = CameraCullingMask;
            }
            else
            {
                camera.cullingMask = 0;
            }

            _m_oldValue = _enable;
        }
    }
}
