using System;

namespace SLGGame
{
    public partial class GUIWndGuildPub
    {
        private GUIWndGuildPubContainer wndContainer;
        /// <summary> false while a reel request is on its way </summary>
        public bool isCanClickReel;
        /// <summary> the next daily reset of the tasks, by the client clock </summary>
        private DateTime resetTime;
    }
}
