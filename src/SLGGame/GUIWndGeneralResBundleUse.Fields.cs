using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndGeneralResBundleUse
    {
        private GUIWndResBundleUseContainer wndContainer;
        /// <summary> the access table entry shown (OpenWnd), and the sources it lists </summary>
        private int refID;
        private List<int> produceIdList;
    }
}
