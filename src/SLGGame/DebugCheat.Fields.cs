using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The state half of DebugCheat, the cheat console (opened from WCGDebug): its shared instance
    /// and open switch, the command being typed, the log of commands and answers and its scroll
    /// position.
    /// </summary>
    public partial class DebugCheat
    {
        public static DebugCheat instance;

        /// <summary> the console is drawn only while this is on; WCGDebug turns it on </summary>
        public static bool isOpen;

        /// <summary> the command line being typed </summary>
        private string cheatString = string.Empty;

        /// <summary> the commands sent and the server's answers, one after the other </summary>
        private string recordString = string.Empty;

        private Vector2 scrollValue = Vector2.zero;

        /// <summary> height of the log box, in pixels </summary>
        public int boxHeight = 300;

        /// <summary> Time.time of the last command sent with Enter </summary>
        private float lastEnter;
    }
}
