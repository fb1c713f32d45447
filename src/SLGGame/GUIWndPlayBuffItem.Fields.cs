// The window's own fields that its methods use (the other half of GUIWndPlayBuffItem).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    public partial class GUIWndPlayBuffItem
    {
        private ItemInfo _m_vItemInfo;
        private int _m_vBuffType;
        private bool _m_vBirthProtect;
        private int _m_vRemainTime;
    }
}
