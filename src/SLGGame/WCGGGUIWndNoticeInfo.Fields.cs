// The window's own fields that its methods use (the other half of WCGGGUIWndNoticeInfo).
using UnityEngine;

namespace SLGGame
{
    public partial class WCGGGUIWndNoticeInfo
    {
        // The notice picture's download, disposed when the window is reset.
        private WWW www;
    }
}
