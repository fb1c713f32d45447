using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndAppSwitch
    {
        private List<GUIWndSubAppSwitch> subAppList;
    }
}
