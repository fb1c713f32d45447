/*
 * Base for game UI windows whose show and hide requests go through SlgUIMgr's window stack rather
 * than acting on the window directly. showWnd, hideWnd, OpenWnd and OnReturn push or pop the
 * window by UIName. UIMgrShow and UIMgrHide do the actual base show and hide, and UIMgrShow loads
 * the asset first when no GameObject exists yet. The name is the type name of M, which the static
 * instance lookup in SlgUIType also uses. A successful load registers the window with SlgUIMgr,
 * and discarding unregisters it and releases its GameObject.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    public partial class SLGBasicUIWnd<M, T> : GarvaFen._ATALBasicUIWnd<T> , IUIController, GarvaFen._IALBasicUIWndInterface where M: GarvaFen._AALBasicLoadObj, IUIController, new () where T: GarvaFen._AALBasicUIWndMono
    {
        /// <summary>
        /// UIName and UINameId both come from M's type name, so two windows with the same M get the
        /// same name and id.
        /// </summary>
        protected SLGBasicUIWnd(GarvaFen.EALUIWndLayer _layer) : base(_layer)
        {
            _m_name = typeof(M).Name;
            _m_nameId = _m_name.GetHashCode();
        }

        /// <summary>
        /// Static fields of a generic class belong to each closed type, so each M/T pair gets its
        /// own _g_name.
        /// </summary>
        static SLGBasicUIWnd()
        {
            _g_name = typeof(M).Name;
        }

        /// <summary>
        /// Logs an error and returns null when the name is not registered in SlgUIType, or when the
        /// registered controller is not an M.
        /// </summary>
        public static M instance
        {
            get
            {
                if (SlgUIType.ContainWnd(_g_name))
                {
                    IUIController wnd = SlgUIType.GetWnd(_g_name);
                    
                    if (wnd is M)
                    {
                        return SlgUIType.GetWnd(_g_name) as M;
                    }
                    Debug.LogErrorFormat("{0} 类型异常", _g_name);
                }
                else
                {
                    Debug.LogErrorFormat("{0} 未注册", _g_name);
                }
                return null;
            }
        }

        protected override string _monoAssetPath { get { return string.Empty; } }
        protected override string _monoObjName { get { return string.Empty; } }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            Debug.LogError("show wnd");
        }

        protected override void _onWndInitDone()
        {
            // Only ADDITION-layer windows look for the Img_Mask child.
            if (wndLayer == GarvaFen.EALUIWndLayer.ADDITION)
            {
                Transform transform = wnd.gameObject.transform.Find("Img_Mask");
                if (transform != null)
                {
                    Debug.LogError("find");
                }
            }
        }

        protected override void _onAfterOpen()
        {
        }

        public virtual void OpenWnd()
        {
            SlgUIMgr.instance.PushWindow(UIName, null);
        }

        public virtual void OpenWndEx()
        {
            SlgUIMgr.instance.PushWindow(UIName, null);
        }

        public virtual void OnReturn()
        {
            SlgUIMgr.instance.PopWindow(UIName, null);
        }

        /// <summary>
        /// Pushes onto the manager stack instead of showing, so base.showWnd is reached only
        /// through UIMgrShow.
        /// </summary>
        public override void showWnd(Action _delegate = null)
        {
            SlgUIMgr.instance.PushWindow(UIName, _delegate);
        }

        public override void hideWnd(Action _delegate = null)
        {
            SlgUIMgr.instance.PopWindow(UIName, _delegate);
        }

        /// <summary>
        /// A window that is showing is popped through hideWnd. A hidden one only has its name
        /// removed from the manager's context. After that the hook runs, the GameObject is released
        /// and the window is unregistered.
        /// </summary>
        protected override void _discard()
        {
            if (isShow)
            {
                hideWnd();
            }
            else
            {
                SlgUIMgr.instance.UiContext.DeleteUINameFromContext(UIName);
            }
            _onDiscard();


            if (null != _m_monoWnd)
            {
                GarvaFen.ALCommon.releaseGameObj(_m_monoWnd);
            }
            _m_monoWnd = null;

            SlgUIMgr.instance.UnRegUIAsset(this);
        }

        protected override void _loadUIDelegate(bool _isSuc, GarvaFen.ALAssetBundleObj _assetObj)
        {
            base._loadUIDelegate(_isSuc, _assetObj);

            // Registration depends on LoadError being empty, not on _isSuc.
            if (string.IsNullOrEmpty(LoadError))
            {
                SlgUIMgr.instance.RegUIAsset(this);
            }

            // For ADDITION windows, clicking the Img_Mask child closes the window through
            // OnClickMask.
            if (_isSuc && wndLayer == GarvaFen.EALUIWndLayer.ADDITION)
            {
                Transform transform = wnd.gameObject.transform.Find("Img_Mask");
                if (transform != null)
                {
                    GarvaFen.ALUGUICommon.combineBtnClick(transform.gameObject, OnClickMask);
                }
            }
        }

        [Obsolete("此方法弃用")]
        private bool OnWindowAction(WindowObjType _type)
        {
            switch (_type)
            {
                case WindowObjType.Show: { showWnd(); }  break;
                case WindowObjType.Hide: { hideWnd(); }  break;
            }

            return IsShow;
        }

        /// <summary>
        /// With no GameObject yet, the callback is kept in _m_showCallback until loading ends. A
        /// second call before then replaces it. On success the window shows and the stored callback
        /// is cleared. On failure the window is popped off the stack and discarded.
        /// </summary>
        public void UIMgrShow(Action _delegate)
        {
            GameObject go = getGameObj();
            if (null == go)
            {
                _m_showCallback = _delegate;
                load(() => {
                    if (string.IsNullOrEmpty(LoadError))
                    {
                        base.showWnd(_m_showCallback);
                        _m_showCallback = null;
                    }
                    else
                    {
                        SlgUIMgr.instance.PopWindow(UIName, null);
                        discard();
                    }
                });
            }
            else
            {
                base.showWnd(_delegate);
            }
        }

        public void UIMgrHide(Action _delegate)
        {
            // When the window is not showing, the callback runs right away.
            if (!IsShow && null != _delegate)
            {
                _delegate();
            }

            if (null != getGameObj())
            {
                // Passing true includes inactive children, so every effect under the window has
                // its manekiObj force-discarded before hiding.
                WCGSfxMono[] sfxAll = getGameObj().GetComponentsInChildren<WCGSfxMono>(true);
                for (int i = 0; i < sfxAll.Length; ++i)
                {
                    if (null != sfxAll[i].manekiObj)
                    {
                        sfxAll[i].manekiObj.forceDiscard();
                    }
                }
            }

            // Stamped before base.hideWnd, so LastCloseTime holds the time hiding began.
            _m_lastCloseTime = DateTime.Now;
            base.hideWnd(_delegate);
        }


        public virtual string UIName
        {
            get
            {
                return _m_name;
            }
        }

        public virtual int UINameId
        {
            get
            {
                return _m_nameId;
            }
        }

        public GUISceneType SceneType
        {
            get
            {
                // Returns None until the window's mono exists.
                if (null == wnd)
                {
                    return GUISceneType.None;
                }
                return wnd.sceneType;
            }
        }

        public DateTime LastCloseTime
        {
            get
            {
                return _m_lastCloseTime;
            }
        }

        public bool isOpened
        {
            get
            {
                return isShow;
            }
        }

        private void OnClickMask(GameObject _go)
        {
            // Mask clicks do nothing while the tutorial runs.
            if (Singleton<WCGGame>.instance.isInTutorial)
            {
                return;
            }

            hideWnd();
        }
    }

}
