// The window's own fields that its methods use (the other half of GUIWndSubResPlayerInfo).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndSubResPlayerInfo
    {
        private WCGGuiWndSprite _m_vIcon;
        private ResPlayerInfo _m_vPlayerInfo;
        private int _m_vCollectNum;
        private Vector2 _m_vCoordinate;
        private int _m_vCollectTime;
    }
}
