using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace GarvaFen
{
    /// <summary>
    /// Root of the sub windows: a window built around a view that already exists (a part of its
    /// parent's view, or an item instantiated from a template), so nothing is loaded. The view is
    /// given to the constructor, which then calls _onWndInitDone (also when the view is null).
    /// showWnd activates the view and calls _onShowWnd; hideWnd calls _onHideWnd when it was
    /// shown, then deactivates it.
    /// </summary>
    public abstract class _ATALBasicUISubWnd<T> : _IALBasicUIWndInterface where T : _AALBasicUIWndMono
    {
        protected T _m_monoWnd;
        private bool _m_bIsShow;

        private int _m_iRaycasterCount;
        private bool _m_bRaycasterHide;
        private List<GameObject> _m_lRaycasterObjList;
        private GameObject _m_goRaycasterCloseObj;
        private bool _m_bRaycasterReg;

        protected _ATALBasicUISubWnd(T _wnd)
        {
            _m_monoWnd = _wnd;
            _m_bIsShow = false;
            _onWndInitDone();
        }

        public T wnd
        {
            get { return _m_monoWnd; }
        }

        public bool isShow
        {
            get { return _m_bIsShow; }
        }

        public GameObject getGameObj()
        {
            if (null == _m_monoWnd)
            {
                return null;
            }
            return _m_monoWnd.gameObject;
        }

        /// <summary>
        /// Activates the view and calls _onShowWnd; a shown window is left as it is.
        /// </summary>
        public virtual void showWnd()
        {
            GameObject go = getGameObj();
            if (null == go || _m_bIsShow)
            {
                return;
            }
            if (!go.activeSelf)
            {
                go.SetActive(true);
            }
            _m_bIsShow = true;
            _regRaycasters(true);
            _onShowWnd();
        }

        /// <summary>
        /// Deactivates the view (also one that was never shown, as an item fresh from its
        /// template); _onHideWnd runs only when the window was shown, before, as a window's
        /// hideWnd runs it (a tab it sets on still meets its group shown).
        /// </summary>
        public virtual void hideWnd()
        {
            GameObject go = getGameObj();
            if (null == go)
            {
                return;
            }
            bool wasShow = _m_bIsShow;
            _m_bIsShow = false;
            if (wasShow)
            {
                _regRaycasters(false);
                if (_m_bRaycasterReg)
                {
                    DelSLGGraphicRaycaster();
                }
                _onHideWnd();
            }
            if (go.activeSelf)
            {
                go.SetActive(false);
            }
        }

        /// <summary> hides the window and clears it for reuse </summary>
        public virtual void resetWnd()
        {
            hideWnd();
            _onReset();
        }

        /// <summary>
        /// Hides the window and lets the subclass free what it holds; the view itself belongs to
        /// whoever created it (the parent view or the container that instantiated it).
        /// </summary>
        public virtual void discard()
        {
            hideWnd();
            _onDiscard();
        }

        protected abstract void _onWndInitDone();
        protected abstract void _onShowWnd();
        protected abstract void _onHideWnd();
        protected abstract void _onReset();
        protected abstract void _onDiscard();

        private void _regRaycasters(bool _reg)
        {
            if (null == _m_monoWnd || null == _m_monoWnd.uiGraphicRaycasterList || null == _AALMonoMain.instance)
            {
                return;
            }
            for (int i = 0; i < _m_monoWnd.uiGraphicRaycasterList.Count; i++)
            {
                if (null == _m_monoWnd.uiGraphicRaycasterList[i])
                {
                    continue;
                }
                if (_reg)
                {
                    _AALMonoMain.instance.regGraphic(_m_monoWnd.uiGraphicRaycasterList[i]);
                }
                else
                {
                    _AALMonoMain.instance.unregGraphic(_m_monoWnd.uiGraphicRaycasterList[i]);
                }
            }
        }

        #region Raycaster
        /// <summary>
        /// Hides the window on a tap that hits none of the objects in _noCloseObjList (or, when
        /// _closeObj is given, deactivates only _closeObj), then stops listening.
        /// </summary>
        protected void SetSLGGraphicRaycaster(GameObject _obj)
        {
            List<GameObject> objList = new List<GameObject>();
            objList.Add(_obj);
            SetSLGGraphicRaycaster(objList, null);
        }

        protected void SetSLGGraphicRaycaster(List<GameObject> _noCloseObjList, GameObject _closeObj = null)
        {
            DelSLGGraphicRaycaster();
            _m_lRaycasterObjList = _noCloseObjList;
            _m_goRaycasterCloseObj = _closeObj;
            if (null == _AALMonoMain.instance)
            {
                return;
            }
            _AALMonoMain.instance.OnRaycaster += _onRaycaster;
            _m_bRaycasterReg = true;
        }

        protected void DelSLGGraphicRaycaster()
        {
            _m_iRaycasterCount = 0;
            _m_bRaycasterHide = true;
            _m_lRaycasterObjList = null;
            _m_goRaycasterCloseObj = null;
            if (_m_bRaycasterReg && null != _AALMonoMain.instance)
            {
                _AALMonoMain.instance.OnRaycaster -= _onRaycaster;
            }
            _m_bRaycasterReg = false;
        }

        /// <summary>
        /// Every registered raycaster reports each tap; the window closes when the last report is
        /// in and none of them hit a protected object.
        /// </summary>
        private void _onRaycaster(List<RaycastResult> _raycastResultList)
        {
            bool hide = true;
            if (null != _raycastResultList && null != _m_lRaycasterObjList)
            {
                for (int i = 0; i < _raycastResultList.Count; i++)
                {
                    GameObject obj = _raycastResultList[i].gameObject;
                    if (null != obj && _m_lRaycasterObjList.Contains(obj))
                    {
                        hide = false;
                        break;
                    }
                }
            }
            if (null == wnd || !_m_bIsShow)
            {
                hide = false;
            }
            _m_iRaycasterCount++;
            _m_bRaycasterHide &= hide;
            if (_m_iRaycasterCount < _AALMonoMain.instance.uiGraphicRaycasterList.Count)
            {
                return;
            }
            if (!_m_bRaycasterHide)
            {
                _m_iRaycasterCount = 0;
                _m_bRaycasterHide = true;
                return;
            }
            GameObject closeObj = _m_goRaycasterCloseObj;
            DelSLGGraphicRaycaster();
            if (null == closeObj)
            {
                hideWnd();
            }
            else
            {
                closeObj.SetActive(false);
            }
        }
        #endregion
    }
}
