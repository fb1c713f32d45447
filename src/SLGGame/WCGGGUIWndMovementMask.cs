using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The tutorial movement mask: a full-screen mask from the guide bundle that keeps the player's
    /// drags and clicks off the map while a tutorial step moves the camera.
    /// </summary>
    public class WCGGGUIWndMovementMask : SLGBasicUIWnd<WCGGGUIWndMovementMask, WCGGGUIMonoMovementMask>
    {
        public WCGGGUIWndMovementMask() : base(EALUIWndLayer.TOP)
        {
        }

        protected override string _monoAssetPath
        {
            get { return WCGGGUIMonoMovementMask.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return WCGGGUIMonoMovementMask.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }
    }
}
