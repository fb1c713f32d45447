// The window's own state (the other half of WCGGGUIWndSpecialHurtTipItem).
using UnityEngine;

namespace SLGGame
{
    public partial class WCGGGUIWndSpecialHurtTipItem
    {
        private float _m_DisTime;
        private LANRARIASpecialHurtTipUICache _m_HurtTipUICache;
        private Vector3 _m_vWorldPos;
    }
}
