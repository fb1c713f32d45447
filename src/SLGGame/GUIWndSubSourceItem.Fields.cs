// The window's own fields that its methods use (the other half of GUIWndSubSourceItem).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndSubSourceItem
    {
        private RefData.ProduceDoc produceRef;
        private bool isUnlock;
        private WCGGuiWndSprite _m_wSptIcon;
    }
}
