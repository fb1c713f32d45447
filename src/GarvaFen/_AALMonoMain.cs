using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace GarvaFen
{
    /// <summary>
    /// The main MonoBehaviour of the game (on the main camera of the boot scene). It is the
    /// framework's frame loop: each Update it runs the mono tasks, then the subclass's
    /// _onPreGuiUpdate, the pointer check against the UI and _onUpdate. The subclass starts the
    /// game from _onStart.
    /// </summary>
    public abstract partial class _AALMonoMain : MonoBehaviour
    {
        public delegate void SLGRaycasterDelegate(List<RaycastResult> _raycastResultList);

        private static _AALMonoMain _g_instance = null;

        public static _AALMonoMain instance
        {
            get
            {
                return _g_instance;
            }
        }

        public static NetworkReachability internetReachability
        {
            get
            {
                return Application.internetReachability;
            }
        }

        /// <summary> camera that renders the UI canvases </summary>
        public Camera uiCamera;
        /// <summary> the full-screen canvas all UI lives under </summary>
        public Canvas fullCanvas;
        public CanvasScaler canvasScaler;
        /// <summary> root rect of the UI (the full canvas's rect) </summary>
        public RectTransform uiRootRectTrans;
        public EventSystem uiEventSystem;

        /// <summary>
        /// Each tap is raycast by every registered raycaster, and each reports its hits here.
        /// </summary>
        public event SLGRaycasterDelegate OnRaycaster;

        protected Camera _m_cMainCamera;
        private List<GraphicRaycaster> _m_lUIGraphicRaycasterList = new List<GraphicRaycaster>();
        private bool _m_bIsPause;
        private int _m_iScreenWidth;
        private int _m_iScreenHeight;

        protected _AALMonoMain()
        {
            _g_instance = this;
        }


        public List<GraphicRaycaster> uiGraphicRaycasterList { get { return _m_lUIGraphicRaycasterList; } }

        /// <summary> the app is in the background (lost focus) </summary>
        public bool IsPause { get { return _m_bIsPause; } }

        public void regGraphic(GraphicRaycaster _raycaster)
        {
            if (null == _raycaster || _m_lUIGraphicRaycasterList.Contains(_raycaster))
                return;

            _m_lUIGraphicRaycasterList.Add(_raycaster);
        }

        public void unregGraphic(GraphicRaycaster _raycaster)
        {
            _m_lUIGraphicRaycasterList.Remove(_raycaster);
        }

        /// <summary>
        /// A screen point as a position in the UI root's rect (centre at 0,0).
        /// </summary>
        public Vector2 swapUIVector(Vector3 _screenPos)
        {
            if (null == uiRootRectTrans)
                return new Vector2(_screenPos.x - Screen.width * 0.5f, _screenPos.y - Screen.height * 0.5f);

            Camera cam = (null != fullCanvas && fullCanvas.renderMode != RenderMode.ScreenSpaceOverlay) ? fullCanvas.worldCamera : null;
            Vector2 localPos;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(uiRootRectTrans, new Vector2(_screenPos.x, _screenPos.y), cam, out localPos);
            return localPos;
        }

        public virtual void onClientScreenOnSize(int _newWidth, int _newHeight)
        {
        }

        void Start()
        {
            _g_instance = this;
            if (null == uiRootRectTrans && null != fullCanvas)
                uiRootRectTrans = fullCanvas.transform as RectTransform;
            _m_iScreenWidth = Screen.width;
            _m_iScreenHeight = Screen.height;

            _onStart();
        }

        void Update()
        {
            if (_m_iScreenWidth != Screen.width || _m_iScreenHeight != Screen.height)
            {
                _m_iScreenWidth = Screen.width;
                _m_iScreenHeight = Screen.height;
                onClientScreenOnSize(_m_iScreenWidth, _m_iScreenHeight);
            }

            ALMonoTaskMgr.instance.dealMonoTask();

            _onPreGuiUpdate();

            ALMonoTaskMgr.instance.dealGuiTask();

            if (_isUICatchMouse())
                _onALGUICatchMouse();
            else
                _dealMouseActionWhenALGUIDidNotCatchMouse();

            if (Input.GetMouseButtonDown(0))
                _raycastUI(Input.mousePosition);

            _onUpdate();
        }

        void OnApplicationFocus(bool _focus)
        {
            _m_bIsPause = !_focus;
        }

        protected bool _isUICatchMouse()
        {
            if (null == uiEventSystem)
                return false;

            return uiEventSystem.IsPointerOverGameObject();
        }

        /// <summary>
        /// Raycasts a tap through each registered UI raycaster, reporting each one's hits.
        /// </summary>
        protected void _raycastUI(Vector3 _screenPos)
        {
            if (null == OnRaycaster || null == uiEventSystem)
                return;

            PointerEventData eventData = new PointerEventData(uiEventSystem);
            eventData.position = new Vector2(_screenPos.x, _screenPos.y);
            for (int i = 0; i < _m_lUIGraphicRaycasterList.Count; i++)
            {
                List<RaycastResult> resultList = new List<RaycastResult>();
                if (null != _m_lUIGraphicRaycasterList[i])
                    _m_lUIGraphicRaycasterList[i].Raycast(eventData, resultList);
                if (null != OnRaycaster)
                    OnRaycaster(resultList);
            }
        }

        protected abstract void _onStart();
        protected abstract void _onPreGuiUpdate();
        protected abstract void _onUpdate();
        /// <summary> the pointer is over the UI this frame </summary>
        protected abstract void _onALGUICatchMouse();
        /// <summary> the pointer is not over the UI this frame </summary>
        protected abstract void _dealMouseActionWhenALGUIDidNotCatchMouse();
    }
}
