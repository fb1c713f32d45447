// The window's own fields that its methods use (the other half of GUIWndSubSpiedOnRecord).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    public partial class GUIWndSubSpiedOnRecord
    {
        private WCGGuiWndSprite _m_sIcon;
        private MailInfo _m_MailInfo;
        private long _m_vUid;
    }
}
