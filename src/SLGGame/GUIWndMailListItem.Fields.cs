// The window's own fields that its methods use (the other half of GUIWndMailListItem).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    public partial class GUIWndMailListItem
    {
        private WCGGuiWndSprite _m_wSpecIcon;
        private MailInfo _m_vMailInfo;
    }
}
