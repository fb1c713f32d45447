/*
 * Base class for a UI window that loads its view asynchronously through a resource core, keeps the
 * view's component of type T, and shows or hides it with an optional animation. _loadOp starts the
 * load, and _loadUIDelegate builds the view, leaves it inactive and marks the load done. Until a
 * view exists, showWnd and hideWnd only run their callbacks. Showing registers the view's graphic
 * raycasters with _AALMonoMain and plays the show clip; hiding unregisters them, plays the hide
 * clip, then deactivates the object. An optional click-outside watch subscribes to the raycast
 * event of _AALMonoMain and hides the window once no raycaster hit any of the listed objects.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace GarvaFen
{
    ///////////////////////////////////////////////////////////////////////
    // Client UI wnd Common function.                                         
    // Client UI窗口的通用功能,复用性较强            
    ///////////////////////////////////////////////////////////////////////
    #region UNDATABLE BASIC UI WND INTERFACE (客户端窗口基类)
    /// <summary>
    /// UI窗口 基类 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract partial class _ATALBasicUIWnd<T> : _AALBasicLoadObj, _IALBasicUIWndInterface where T : _AALBasicUIWndMono
    {
        /*
         * 注意要点:
         * 1.此层专门用来管理窗口Mono,新继承类中 子窗口 亦需要继承此基类处理Mono
         */
        #region ATTRIBUTE (属性)
        /// <summary>
        /// 序号计数器 单调类型
        /// </summary>
        private static long _g_lSerialize = 1;

        /// <summary>
        /// 序号 内存地址的唯一
        /// </summary>
        private long _m_lSerialize;
        /// <summary>
        /// 是否显示
        /// </summary>
        protected bool IsShow
        {
            get { return _m_bIsShow; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public long serialize
        {
            get { return _m_lSerialize; }
        }
        /// <summary>
        /// 是否显示窗口
        /// </summary>
        public bool isShow
        {
            get { return _m_bIsShow; }
        }
        /// <summary>
        /// 窗口层级
        /// </summary>
        public EALUIWndLayer wndLayer
        {
            get { return _m_eWndLayer; }
        }
        /// <summary>
        /// UI Wnd Mono信息
        /// </summary>
        public T wnd
        {
            get { return _m_monoWnd; }
        }

        /// <summary>
        /// 窗口GameObject
        /// </summary>
        public GameObject go
        {
            get
            {
                // Null until _loadUIDelegate assigns a view, and null again after _discard.
                if (null == _m_monoWnd)
                {
                    return null;
                }
                return _m_monoWnd.gameObject;
            }
        }
        /// <summary>
        /// Set to empty when a load starts and to a message when that load fails.
        /// </summary>
        protected string LoadError
        {
            get { return _m_LoadError; }
        }


        #endregion
        #region INHERIT (继承)
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_layer"></param>
        protected _ATALBasicUIWnd(EALUIWndLayer _layer)
        {
            _m_eWndLayer = EALUIWndLayer.NORMAL;
            // Takes the shared static counter's current value and then increments it, so the first
            // window built gets 1 and the next gets 2.
            _m_lSerialize = _g_lSerialize++;
            _m_eWndLayer = _layer;
        }
        /// <summary>
        /// 加载核心
        /// </summary>
        protected override void _loadOp()
        {
            _m_LoadError = string.Empty;
            // Without a resource core nothing can be loaded, so the error is recorded and the load
            // is still marked done, carrying that error.
            if (null == _resourceCore)
            {
                _m_LoadError = "_resourceCore is null";
                _setLoadDone();
                return;
            }
            // Asynchronous: the result arrives in _loadUIDelegate, and that is where the load is
            // marked done on this path.
            _resourceCore.loadAsset(_monoAssetPath, _monoObjName, _loadUIDelegate, null);
        }
        /// <summary>
        /// 加载UI资源
        /// </summary>
        /// <param name="_isSuc"></param>
        /// <param name="_assetObj"></param>
        protected virtual void _loadUIDelegate(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            // On failure the error is logged and the load is marked done with no view, so showWnd
            // and hideWnd later find no game object and only run their callbacks.
            if (!_isSuc)
            {
                _m_LoadError = string.Format("Load GUI Assset: {0}/{1}  res file load fail!", _monoAssetPath, _monoObjName);
                Debug.LogError(_m_LoadError);
                _setLoadDone();
                return;
            }
            //将加载到的
            _m_monoWnd = _AALMonoMain.instance.loadUI(_assetObj,
                _monoObjName,
                wndLayer,
                _monoAssetPath) as T;
            // Without art the prefab is blank: the window gets a blank placeholder view.
            if (null == _m_monoWnd)
            {
                _m_monoWnd = _createBlankView();
            }
            else
            {
                _fillPlaceholderView();
            }

            // Null here means neither loadUI nor _createBlankView produced a T; the as T cast
            // yields null when loadUI returns something that is not a T.
            if (null == _m_monoWnd)
            {
                _m_LoadError = "UI Wnd Asset: " + _monoAssetPath + " object: " + _monoObjName + " don't have Mono: " + typeof(T).ToString() + "!";
                Debug.LogError(_m_LoadError);
                _setLoadDone();
                return;
            }

            // The view starts inactive and _m_bIsShow starts false, so the first showWnd activates
            // it and runs the full show path.
            if (null != _m_monoWnd.gameObject)
            {
                _m_monoWnd.gameObject.SetActive(false);
            }

            _m_bIsShow = false;
            // _onWndInitDone runs before _setLoadDone, so subclass setup is finished by the time
            // the load counts as done.
            _onWndInitDone();
            _setLoadDone();
        }
        #endregion
        #region IMPLEMENT INTERFACE (实现功能)
        /// <summary>
        /// Gives the same result as the go property.
        /// </summary>
        public GameObject getGameObj()
        {
            if (null == _m_monoWnd)
            {
                return null;
            }
            return _m_monoWnd.gameObject;
        }
        protected virtual void showWnd() { showWnd(null); }
        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="_delegate"></param>
        public virtual void showWnd(Action _delegate)
        {
            //窗口对象
            GameObject _wndObj = getGameObj();
            // With no view (not loaded, failed or discarded) the callback still runs at once, so a
            // caller waiting on it is not left pending.
            if (null == _wndObj)
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            _m_InitLoad = 0;
            // Already shown: nothing is replayed and the raycasters are not registered again; only
            // the callback runs.
            if (_m_bIsShow)
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            if (!_wndObj.activeSelf)
            {
                _wndObj.SetActive(true);
            }
            _m_bIsShow = true;

            // Each non-null raycaster of the view is registered with _AALMonoMain while the window
            // is shown, and hideWnd unregisters the same list.
            if (wnd.uiGraphicRaycasterList != null && wnd.uiGraphicRaycasterList.Count > 0)
            {
                for (int i = 0; i < wnd.uiGraphicRaycasterList.Count; i++)
                {
                    if (null == wnd.uiGraphicRaycasterList[i])
                    {
                        continue;
                    }
                    _AALMonoMain.instance.regGraphic(wnd.uiGraphicRaycasterList[i]);
                }
            }

            _onShowWnd();
            // With a show clip, _delegate runs after showAniTime (or after the clip length when
            // that is under 0.001) and _onAfterOpen runs after the clip length; without one, both
            // run now, _delegate first.
            this._dealAniAction(wnd.showAniName,
                wnd.showAniTime,
                _delegate,
                _aniDoneCallback);
        }
        protected virtual void hideWnd() { hideWnd(null); }
        /// <summary>
        /// 关闭窗口                      
        /// </summary>
        /// <param name="_delegate"></param>
        public virtual void hideWnd(Action _delegate = null)
        {
            //窗口对象
            if (null == getGameObj())
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            // Not shown, so there is nothing to undo and only the callback runs.
            if (!_m_bIsShow)
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            // Cleared before the hide animation starts; _realHideWnd checks it later, so a showWnd
            // made during the animation keeps the object active.
            _m_bIsShow = false;
            if (wnd.uiGraphicRaycasterList != null && wnd.uiGraphicRaycasterList.Count > 0)
            {
                for (int i = 0; i < wnd.uiGraphicRaycasterList.Count; i++)
                {
                    if (null == wnd.uiGraphicRaycasterList[i])
                    {
                        continue;
                    }

                    _AALMonoMain.instance.unregGraphic(wnd.uiGraphicRaycasterList[i]);
                }
            }
            // A pending click-outside watch is dropped whenever the window hides, whatever the
            // cause.
            if (raycasterObjList != null && raycasterObjList.Count > 0)
            {
                DelSLGGraphicRaycaster();
            }
            _onHideWnd();
            if (null == wnd)
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            // _realHideWnd deactivates the object once the hide clip has finished, or at once when
            // there is no clip.
            this._dealAniAction(wnd.hideAniName,
                wnd.hideAniTime,
                _delegate,
                _realHideWnd);
        }
        #endregion
        #region EXTRA FUNCTIONS (扩展代码)
        #region Attribute
        /// <summary>
        /// Puts the click-outside state back to its start: no votes counted, hiding assumed until
        /// some raycaster reports a hit, and no watched objects.
        /// </summary>
        private void Init()
        {
            raycasterCount = 0;
            wndHide = true;
            raycasterEnable = true;
            raycasterObjList = null;
            raycasterObjCloseList = null;
        }
        #endregion
        #region Raycaster
        protected void SetSLGGraphicRaycaster(GameObject _obj)
        {
            var objList = new System.Collections.Generic.List<GameObject>();
            objList.Add(_obj);
            SetSLGGraphicRaycaster(objList, null);
        }

        /// <summary>
        /// Watches clicks outside the window: each raycast event from _AALMonoMain is checked
        /// against _noCloseObjList, and once all raycasters agree that none of those objects was
        /// hit, the window hides, or only _closeObjList is deactivated when it is given.
        /// </summary>
        protected void SetSLGGraphicRaycaster(System.Collections.Generic.List<GameObject> _noCloseObjList,
            GameObject _closeObjList = null)
        {
            Init();

            raycasterObjList = _noCloseObjList;
            raycasterObjCloseList = _closeObjList;
            // Init runs first, so the vote count restarts for the new object list.
            _AALMonoMain.instance.OnRaycaster += OnRaycater;
        }

        protected void DelSLGGraphicRaycaster()
        {
            Init();
            _AALMonoMain.instance.OnRaycaster -= OnRaycater;
        }

        /// <summary>
        /// Each registered raycaster reports once per click, and the votes are ANDed until
        /// raycasterCount equals the raycaster count in _AALMonoMain. With three raycasters
        /// reporting miss, hit, miss, wndHide ends false, so the count and flag reset and nothing
        /// hides; with three misses the window hides and the watch ends.
        /// </summary>
        private void SetRaycasterCount(bool _hideInfo)
        {
            raycasterCount++;
            wndHide &= _hideInfo;
            if (raycasterCount == _AALMonoMain.instance.uiGraphicRaycasterList.Count)
            {
                if (wndHide)
                {

                    if (raycasterObjCloseList == null)
                    {
                        hideWnd();
                    }
                    else
                    {
                        raycasterObjCloseList.SetActive(false);
                    }

                    // Ends the watch, so later clicks are ignored until SetSLGGraphicRaycaster is
                    // called again.
                    DelSLGGraphicRaycaster();
                }
                else
                {
                    raycasterCount = 0;
                    wndHide = true;
                }
            }
        }

        private void OnRaycater(System.Collections.Generic.List<RaycastResult> _raycastResultList)
        {
            // A raycaster with no result list counts as a vote to hide.
            if (_raycastResultList == null)
            {
               SetRaycasterCount(true);
                return;
            }

            // While raycasting is disabled, or the window has no view or is hidden, the vote is to
            // keep, so no round that includes such a report hides the window.
            if (!raycasterEnable || wnd == null || !isShow)
            {
                SetRaycasterCount(false);
                return;
            }

            bool hideInfo = true;
            // A hit on any watched object, wherever it sits in the result list, makes this report
            // a vote to keep.
            for (var i = 0; i < _raycastResultList.Count; i++)
            {
                var raycast = _raycastResultList[i];
                var hitObj = raycast.gameObject;
                if (hitObj != null)
                {
                    if (raycasterObjList != null && raycasterObjList.Contains(hitObj))
                    {
                        hideInfo = false;
                        break;
                    }
                }
             }
            
            SetRaycasterCount(hideInfo);
        }
        #endregion
        #region FUNCTION (功能)
        /// <summary>
        /// 真正隐藏窗口
        /// </summary>
        protected void _realHideWnd()
        {
            // The window was shown again after hideWnd started the animation, so the object must
            // stay active.
            if (_m_bIsShow)
            {
                return;
            }
            GameObject _wndObj = getGameObj();
            if (null == _wndObj)
            {
                return;
            }
            if (!_wndObj.activeSelf)
            {
                return;
            }
            _wndObj.SetActive(false);
        }
        /// <summary>
        /// 重置窗口
        /// </summary>
        public virtual void resetWnd()
        {
            // Hides before _onReset, so the subclass resets a window that is no longer shown.
            hideWnd();
            _onReset();
        }

        /// <summary>
        /// 放弃窗口
        /// </summary>
        protected override void _discard()
        {
            //隐藏窗口
            hideWnd();
            //放弃回调函数
            _onDiscard();
            //释放资源
            if (null != _m_monoWnd)
            {
                // The view is released after _onDiscard, so the subclass can still reach it there;
                // the reference is then cleared so getGameObj returns null.
                ALCommon.releaseGameObj(_m_monoWnd);
            }
            //清除窗口对象
            _m_monoWnd = null;
        }
        /// <summary>
        /// 处理播放gui的动作
        /// </summary>
        /// <param name="_delayTime"></param>
        /// <param name="_aniName"></param>
        /// <param name="_doneAction"></param>
        /// <param name="_aniDoneAction"></param>
        protected void _dealAniAction(string _aniName,
            float _delayTime,
            Action _doneAction,
            Action _aniDoneAction)
        {
            /*
             * 注意要点:
             * 如果 窗口上面有 Animation动画 那么当关闭时需要播放一下动画并关闭
             *      并不需要播放
             */
            if (null != wnd && null != wnd.wndAnimation)
            {
                // The clip name comes from showAniName or hideAniName of the view; a name the
                // Animation lacks falls through to running both actions at once.
                AnimationClip _aniClip = wnd.wndAnimation.GetClip(_aniName);
                if (null != _aniClip)
                {
                    float _f = _delayTime;
                    // A delay under 0.001 means the clip length is used. With a delay of 0 and a
                    // 0.5 s clip, both actions run at 0.5 s; with a delay of 0.2, _doneAction runs
                    // at 0.2 s and _aniDoneAction at 0.5 s.
                    if (_f < 0.001f)
                    {
                        _f = _aniClip.length;
                    }
                    // StopAll halts any other clip on the same Animation, so a hide started during
                    // the show clip replaces it.
                    wnd.wndAnimation.Play(_aniName, PlayMode.StopAll);
                    //开启 _doneActuion的工序
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(_doneAction), _f);
                    //开启 _aniDoneAction的计时 隐藏窗口
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(_aniDoneAction), _aniClip.length);
                }
                else
                {
                    if (null != _doneAction)
                    {
                        _doneAction();
                    }
                    if (null != _aniDoneAction)
                    {
                        _aniDoneAction();
                    }
                }
            }
            else
            {
                if (null != _doneAction)
                {
                    _doneAction();
                }
                if (null != _aniDoneAction)
                {
                    _aniDoneAction();
                }
            }
        }

        /// <summary>
        /// Passed as the show animation's end action, so _onAfterOpen runs when the show clip ends,
        /// or right after the showWnd callback when there is no clip.
        /// </summary>
        protected void _aniDoneCallback()
        {
            _onAfterOpen();
        }
        /// <summary>
        /// 在窗口打开之后执行（动画播放完成）
        /// </summary>
        protected virtual void _onAfterOpen()
        {

        }
        #endregion
        #endregion
    }
    #endregion
}
