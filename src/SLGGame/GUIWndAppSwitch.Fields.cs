using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndAppSwitch
    {
        private List<GUIWndSubAppSwitch> subAppList;
        /// <summary> the platforms offered, one a row </summary>
        private List<EWCGAppLoginPlatformType> showAppList;
    }
}
