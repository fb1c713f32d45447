using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// The global setting asset of the client (Resources/ALSOGlobalSetting): which resources load
    /// from asset bundles, debug switches, the platform and its login addresses, the client
    /// version.
    /// </summary>
    public class ALSOGlobalSetting : ScriptableObject
    {
        private static ALSOGlobalSetting _g_instance = null;

        /// <summary>
        /// The asset in Resources; a default setting when there is none.
        /// </summary>
        public static ALSOGlobalSetting Instance
        {
            get
            {
                if (null == _g_instance)
                {
                    _g_instance = Resources.Load<ALSOGlobalSetting>("ALSOGlobalSetting");
                    if (null == _g_instance)
                        _g_instance = ScriptableObject.CreateInstance<ALSOGlobalSetting>();
                }

                return _g_instance;
            }
            set
            {
                _g_instance = value;
            }
        }

        /// <summary>
        /// Same as Instance; some callers use this spelling.
        /// </summary>
        public static ALSOGlobalSetting instance
        {
            get { return Instance; }
        }

        /// <summary> the full game resources ship in the package (to unpack on first start) </summary>
        public bool isFullGameRes = false;
        /// <summary> the packaged resources are Lz4 bundles, read in place without unpacking </summary>
        public bool isUseLz4 = false;
        public bool isRefLoadAB = false;
        public bool isLuaLoadAB = false;
        public bool isUILoadAB = false;
        public bool isActorUILoadAB = false;
        public bool isShowDebug = false;
        public bool printProtocol = false;
        public bool isBackgroundDownload = false;
        public bool isUseSDKLogin = false;

        public EWCGPlatType platType = EWCGPlatType.SELF;
        public WCGPlatLoginInfo platInfo = new WCGPlatLoginInfo();
        public WCGClientInfo ClientVersionInfo = new WCGClientInfo();
        /// <summary> added to the build version in the version the platform sees </summary>
        public int PlatAddBuildVersion = 0;
    }
}
