/*
 * Binds a notice-layer window to its prefab and the platform resource core and lets callers update
 * its single tip label. Every lifecycle hook is empty.
 */
using GarvaFen;

namespace SLGGame
{
    public class WCGPGUIWndSDKInit : SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>
    {
        //==============================
        //override
        protected override string _monoAssetPath
        {
            get { return WCGPGUIMonoSDKInit.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return WCGPGUIMonoSDKInit.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return WCGPlatResCore.instance; }
        }

        public WCGPGUIWndSDKInit()
            : base(EALUIWndLayer.NOTICE)
        {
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
        }

        protected override void _onWndInitDone()
        {
        }

        //==============================
        //others		

        public void refreshSDKInitTip(string _tip)
        {
            // Tips sent before the prefab has loaded are dropped, not queued.
            if (null == wnd)
            {
                return;
            }
            
            ALUGUICommon.setLabelTxt(wnd.txtSDKInitTip,_tip);
        }
    }
}
