/*
 * Shows notices one page at a time on the TOP layer, loading its asset through WCGPlatResCore.
 * refreshWindow stores a NoticeInfo and starts at sub-content 0, and _refreshNotice pushes the
 * subject and the current page into the WCGGGUIWndNoticeInfo child, which follows this window's
 * show, reset and discard. The close button turns to the next page by hiding and reshowing the
 * window, or quits the WCGGGUIAddSceneBefroeNotice scene after the last page. Listeners added
 * through regHideDelegate fire once on the next real hide and are then dropped, and page-turn
 * hides are kept from firing them.
 */
namespace SLGGame
{
    using GarvaFen;
    using LitJson;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using XLua;

    public partial class WCGPGUIWndNotice : SLGBasicUIWnd<WCGPGUIWndNotice, WCGPGUIMonoNotice>
    {
        public WCGPGUIWndNotice() : base(EALUIWndLayer.TOP)
        {
            DelegateBridge _c__Hotfix0_ctor = WCGPGUIWndNotice._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onShowWnd()
        {
            DelegateBridge __Hotfix0__onShowWnd = WCGPGUIWndNotice.__Hotfix0__onShowWnd;
            if (__Hotfix0__onShowWnd != null)
            {
                __Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
            }
            else if (this._m_wNoticeInfoWnd != null)
            {
                this._m_wNoticeInfoWnd.showWnd();
            }
        }

        protected override void _onHideWnd()
        {
            DelegateBridge __Hotfix0__onHideWnd = WCGPGUIWndNotice.__Hotfix0__onHideWnd;
            if (__Hotfix0__onHideWnd != null)
            {
                __Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
            }
            else if (this._m_dOnWndHide != null)
            {
                this._m_dOnWndHide();
                this._m_dOnWndHide = null;
            }
        }

        protected override void _onReset()
        {
            DelegateBridge __Hotfix0__onReset = WCGPGUIWndNotice.__Hotfix0__onReset;
            if (__Hotfix0__onReset != null)
            {
                __Hotfix0__onReset.__Gen_Delegate_Imp6(this);
            }
            else if (this._m_wNoticeInfoWnd != null)
            {
                this._m_wNoticeInfoWnd.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            DelegateBridge __Hotfix0__onDiscard = WCGPGUIWndNotice.__Hotfix0__onDiscard;
            if (__Hotfix0__onDiscard != null)
            {
                __Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
            }
            else
            {
                if (this._m_wNoticeInfoWnd != null)
                {
                    this._m_wNoticeInfoWnd.discard();
                }
                this._m_wNoticeInfoWnd = null;
                this._m_dOnWndHide = null;
            }
        }

        protected override void _onWndInitDone()
        {
            DelegateBridge __Hotfix0__onWndInitDone = WCGPGUIWndNotice.__Hotfix0__onWndInitDone;
            if (__Hotfix0__onWndInitDone != null)
            {
                __Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
            }
            else if (!(base.wnd == null))
            {
                if (null != base.wnd.monoNoticeInfo)
                {
                    this._m_wNoticeInfoWnd = new WCGGGUIWndNoticeInfo(base.wnd.monoNoticeInfo);
                }
                ALUGUICommon.combineBtnClick(base.wnd.btnClose, new Action<GameObject>(this._onClickCloseBtn));
            }
        }

        protected override string _monoAssetPath
        {
            get
            {
                return WCGPGUIMonoNotice.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return WCGPGUIMonoNotice.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return WCGPlatResCore.instance;
            }
        }

        /// <summary>
        /// Resets to the first page. _notice and its content are expected to be non-null, because
        /// _refreshNotice reads content.subject directly.
        /// </summary>
        public void refreshWindow(NoticeInfo _notice)
        {
            DelegateBridge __Hotfix0_refreshWindow = WCGPGUIWndNotice.__Hotfix0_refreshWindow;
            if (__Hotfix0_refreshWindow != null)
            {
                __Hotfix0_refreshWindow.__Gen_Delegate_Imp325(this, _notice);
            }
            else
            {
                this._m_niNotice = _notice;
                this._m_iNoticeSubContentIdx = 0;
                this._refreshNotice();
            }
        }

        /// <summary>
        /// Without a notice or content there is nothing to page through, so the scene is quit
        /// instead. If getSubContent returns null past the last page, setNoticeContent ignores it
        /// and the previous page stays on screen.
        /// </summary>
        public void showNextNotice()
        {
            DelegateBridge __Hotfix0_showNextNotice = WCGPGUIWndNotice.__Hotfix0_showNextNotice;
            if (__Hotfix0_showNextNotice != null)
            {
                __Hotfix0_showNextNotice.__Gen_Delegate_Imp6(this);
            }
            else if ((this._m_niNotice != null) && (this._m_niNotice.content != null))
            {
                this._m_iNoticeSubContentIdx++;
                this._refreshNotice();
            }
            else
            {
                _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>.instance.quitScene();
            }
        }

        /// <summary>
        /// Requires _m_niNotice with content. Without a child window this does nothing.
        /// </summary>
        protected void _refreshNotice()
        {
            DelegateBridge __Hotfix0__refreshNotice = WCGPGUIWndNotice.__Hotfix0__refreshNotice;
            if (__Hotfix0__refreshNotice != null)
            {
                __Hotfix0__refreshNotice.__Gen_Delegate_Imp6(this);
            }
            else if (this._m_wNoticeInfoWnd != null)
            {
                this._m_wNoticeInfoWnd.setNoticeSubject(this._m_niNotice.content.subject);
                this._m_wNoticeInfoWnd.setNoticeContent(this._m_niNotice.content.getSubContent(this._m_iNoticeSubContentIdx));
            }
        }

        /// <summary>
        /// Null actions are ignored. Other actions are chained in registration order with
        /// Delegate.Combine, so an action registered twice runs twice.
        /// </summary>
        public void regHideDelegate(Action _action)
        {
            DelegateBridge __Hotfix0_regHideDelegate = WCGPGUIWndNotice.__Hotfix0_regHideDelegate;
            if (__Hotfix0_regHideDelegate != null)
            {
                __Hotfix0_regHideDelegate.__Gen_Delegate_Imp325(this, _action);
            }
            else if (_action != null)
            {
                if (this._m_dOnWndHide == null)
                {
                    this._m_dOnWndHide = _action;
                }
                else
                {
                    this._m_dOnWndHide = (Action) Delegate.Combine(this._m_dOnWndHide, _action);
                }
            }
        }

        protected void _onClickCloseBtn(GameObject _go)
        {
            DelegateBridge __Hotfix0__onClickCloseBtn = WCGPGUIWndNotice.__Hotfix0__onClickCloseBtn;
            if (__Hotfix0__onClickCloseBtn != null)
            {
                __Hotfix0__onClickCloseBtn.__Gen_Delegate_Imp325(this, _go);
            }
            else if ((this._m_niNotice != null) && (this._m_niNotice.content != null))
            {
                // Looks at the next index without moving to it, so the choice between turning the
                // page and quitting is made before any state changes.
                NoticeSubContent subContent = this._m_niNotice.content.getSubContent(this._m_iNoticeSubContentIdx + 1);
                if (subContent != null)
                {
                    // The listeners are taken out before hiding because _onHideWnd would fire and
                    // clear them, and this hide is a page turn rather than a close.
                    Action onHide = this._m_dOnWndHide;
                    this._m_dOnWndHide = null;
                    base.hideWnd(() => {
                        // When the hide callback runs, the saved listeners are restored ahead of
                        // any registered during the hide. The window is then shown again, and
                        // showNextNotice advances the index and redraws. On page 0 of 3, for
                        // example, the button leads to page 1 with the listeners intact.
                        this._m_dOnWndHide = (Action) Delegate.Combine(onHide, this._m_dOnWndHide);
                        base.showWnd();
                        this.showNextNotice();
                    });
                }
                else
                {
                    // On the last page, the close button quits the notice scene instead of turning
                    // the page.
                    _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>.instance.quitScene();
                }
            }
            else
            {
                _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>.instance.quitScene();
            }
        }
    }
}
