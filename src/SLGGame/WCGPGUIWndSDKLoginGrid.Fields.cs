using System.Collections.Generic;

namespace SLGGame
{
    /// <summary>
    /// The state half of WCGPGUIWndSDKLoginGrid: the item windows, one a login platform, in order.
    /// </summary>
    public partial class WCGPGUIWndSDKLoginGrid
    {
        private List<WCGPGUIWndSDKLoginGridItem> _m_lItemList;
    }
}
