/*
 * Singleton that supplies the resource core (WCGPlatResCore), asset path and object name for
 * WCGPSOLoginCommonInfo to its base _ATALBasicSingleRefObj. The static constructor creates the one
 * instance eagerly.
 */
using GarvaFen;

namespace SLGGame
{
    public class CYNOTOLoginCommonInfo : _ATALBasicSingleRefObj<WCGPSOLoginCommonInfo>
    {
        private static CYNOTOLoginCommonInfo _g_instance;

        static CYNOTOLoginCommonInfo()
        {
            _g_instance = new CYNOTOLoginCommonInfo();
        }

        protected override ALResourceCore _resCore =>
            WCGPlatResCore.instance;

        protected override string _resPath =>
            WCGPSOLoginCommonInfo.assetPath;

        protected override string _objName =>
            WCGPSOLoginCommonInfo.objName;

        public static CYNOTOLoginCommonInfo instance
        {
            get
            {
                // The static constructor has already run before this getter executes, so the
                // instance normally exists by this point.
                if (_g_instance == null)
                {
                    _g_instance = new CYNOTOLoginCommonInfo();
                }
            
                return _g_instance;
            }
        }
    }
}
