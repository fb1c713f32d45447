using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHorseRaceLamp
    {
        /// <summary> the notices waiting, and the one scrolling now </summary>
        private List<string> msgList;
        private string playingTips;
    }
}
