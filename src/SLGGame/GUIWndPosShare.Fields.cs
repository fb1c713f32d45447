// The window's own fields that its methods use (the other half of GUIWndPosShare).
namespace SLGGame
{
    using UnityEngine;

    public partial class GUIWndPosShare
    {
        private string _m_vShareMsg;
        private ChatChannel _m_vChannel;
        private PosShareType shareType;
        private Vector2 coordinate;
        private RadarSearchType _m_vRadarType;
        private GroundMapObjectRef objectRef;
        private long _m_vMailID;
        private int _m_vCDTime;
    }
}
