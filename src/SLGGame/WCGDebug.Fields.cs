using System.Collections.Generic;

namespace SLGGame
{
    /// <summary>
    /// The state half of WCGDebug, the debug overlay's menu: the registered debug panels and the
    /// one on show, the size factor of its buttons, the frame-rate counter and the texts typed in.
    /// </summary>
    public partial class WCGDebug
    {
        /// <summary> cleared whenever the cheat console or the debug panel is opened </summary>
        public static bool isOpen;

        /// <summary> expanded menu (true) or the single button that expands it (false) </summary>
        private bool isShow;

        /// <summary> every button size is multiplied by this </summary>
        private int times = 1;

        private List<IDebug> debugList = new List<IDebug>();

        /// <summary> the index in debugList of the panel on show; -1 for none </summary>
        private int showIndex = -1;

        /// <summary> the frame rate is measured over this many seconds of real time </summary>
        private float updateInterval = 0.5f;
        private float lastInterval;
        private int frames;
        private float fps;

        /// <summary> the server address typed in; empty reloads the one in use </summary>
        private string ipString = string.Empty;
        private string mUDID = string.Empty;
        private string targetFrameRateString = string.Empty;
    }
}
