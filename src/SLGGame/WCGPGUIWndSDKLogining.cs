/*
 * Binds a top-layer window to its prefab and the platform resource core. Every lifecycle hook is
 * empty, so the window only appears and disappears as it is shown or hidden.
 */
using GarvaFen;

namespace SLGGame
{
    public class WCGPGUIWndSDKLogining : SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>
    {
        //==============================
        //override
        protected override string _monoAssetPath
        {
            get { return WCGPGUIMonoSDKLogining.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return WCGPGUIMonoSDKLogining.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return WCGPlatResCore.instance; }
        }

        public WCGPGUIWndSDKLogining()
            : base(EALUIWndLayer.TOP)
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
    }
}
