using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Resource core rooted at the "wcg_plat" local folder, created with false for the second base
    /// constructor flag.
    /// </summary>
    public class WCGPlatResCore : ALResourceCore
    {
        public WCGPlatResCore(string _localFolerPath)
            : base(_localFolerPath, false)
        {

        }

        /// <summary>
        /// The platform resources ship inside the package, so their local version set is always
        /// read before the core reports itself ready.
        /// </summary>
        public void init(System.Action _delegate)
        {
            init(_delegate, true);
        }

        private static WCGPlatResCore _g_instance = new WCGPlatResCore("wcg_plat");
        public static WCGPlatResCore instance
        {
            get
            {
                // The field initializer already creates the instance; this covers a reset to null.
                if (null == _g_instance)
                    _g_instance = new WCGPlatResCore("wcg_plat");

                return _g_instance;
            }
        }
    }
}
