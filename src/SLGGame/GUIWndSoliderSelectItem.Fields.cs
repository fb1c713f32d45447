// The window's own fields that its methods use (the other half of GUIWndSoliderSelectItem).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using SLGGame.RefData;
    using UnityEngine.UI;
    public partial class GUIWndSoliderSelectItem
    {
        private WCGGuiWndSprite _m_heroFrame;
        private WCGGuiWndSprite _m_heroIcon;
        private bool _m_IsInMultiple;
        private int _m_heroID;
        private int _m_solider;
        private bool _m_Lock;
    }
}
