using System;

namespace SLGGame
{
    public partial class GUIWndApparatusItem
    {
        private WCGGuiWndSprite apparatusIcon;
        private WCGGuiWndSprite apparatusQuality;
        /// <summary> the apparatus shown, passed on when the toggle changes </summary>
        private ApparatusItemModel itemInfo;
        /// <summary> run with the apparatus when its toggle is switched on </summary>
        public Action<ApparatusItemModel> toggleChangeEvent;
    }
}
