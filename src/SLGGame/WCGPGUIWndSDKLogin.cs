/*
 * Hosts a notice-layer window whose content is a login grid sub-window. The grid wrapper is
 * created from the prefab's login grid once init is done. It is shown and refilled from the SDK
 * login platform data every time this window opens, and it is reset and discarded along with the
 * window.
 */
using GarvaFen;

namespace SLGGame
{
    public partial class WCGPGUIWndSDKLogin : SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>
    {
        //==============================
        //override
        protected override string _monoAssetPath
        {
            get { return WCGPGUIMonoSDKLogin.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return WCGPGUIMonoSDKLogin.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return WCGPlatResCore.instance; }
        }

        public WCGPGUIWndSDKLogin()
            : base(EALUIWndLayer.NOTICE)
        {
        }

        protected override void _onDiscard()
        {
            if (_m_wSDKLoginGrid != null)
            {
                _m_wSDKLoginGrid.discard();
            }

            _m_wSDKLoginGrid = null;
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_wSDKLoginGrid != null)
            {
                _m_wSDKLoginGrid.resetWnd();
            }
        }

        protected override void _onShowWnd()
        {
            if (_m_wSDKLoginGrid != null)
            {
                _m_wSDKLoginGrid.showWnd();
            }

            // Rebuilds the platform buttons on each show so they follow the current SDK login
            // platform list.
            _m_wSDKLoginGrid.refreshSDKLoginGrid();
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            _m_wSDKLoginGrid = new WCGPGUIWndSDKLoginGrid(wnd.loginGrid);
        }
    }
}
