using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The state half of DebugPart, the debug overlay (opened from WCGDebug): its shared instance
    /// and open switch, the panel on show, the size factor of its buttons, the texts typed in and
    /// the SDK test panel prefab.
    /// </summary>
    public partial class DebugPart
    {
        /// <summary> the panel the overlay shows beside its menu </summary>
        public enum DebugToggle
        {
            None,
            WorldMap,
            Access,
            JPush,
            Toggle,
            Tutorial,
        }

        public static DebugPart instance;

        /// <summary> the overlay is drawn only while this is on; WCGDebug turns it on </summary>
        public static bool isOpen;

        /// <summary> expanded menu (true) or the single button that expands it (false) </summary>
        private bool isShow = true;

        /// <summary> every button size is multiplied by this </summary>
        private int times = 1;

        private DebugToggle curToggle = DebugToggle.None;

        /// <summary> the world city id typed in the world map panel </summary>
        private string worldCityID = string.Empty;

        /// <summary> the tutorial id typed in the tutorial panel </summary>
        private string tutorialID = string.Empty;

        /// <summary> serial of the push service's tag and alias requests </summary>
        private int callbackId = 1;

        /// <summary> the SDK test panel prefab (SDK_Test) </summary>
        public GameObject SDKTestObject;
    }
}
