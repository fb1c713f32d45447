using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The serialized half of WCGMainCameraMono (the main mono on the boot scene's main camera).
    /// The UI camera, full canvas and canvas scaler are the framework's (_AALMonoMain).
    /// </summary>
    public partial class WCGMainCameraMono
    {
        /// <summary> the login background; it carries the LoginMono whose actors are frozen until the login stage is entered </summary>
        public GameObject loginBG;

        /// <summary> holds the AudioListener; moved to place 3D sound </summary>
        public GameObject audioListenerGo;

        /// <summary> renders the battle's effects; handed to the battle controller on entering a battle </summary>
        public Camera effectCamera;

        /// <summary> the darkening plane behind battle skill shows </summary>
        public GameObject maskPlane;

        /// <summary> parent of the flying reward items of the activity windows </summary>
        public GameObject flyItemRoot;

        /// <summary> debug switches; showDebug and printProtocol are taken from the global setting at launch </summary>
        public WCGGameSettingInfo wcgGameSetting = new WCGGameSettingInfo();
    }
}
