using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndItemUseContainer
    {
        /// <summary> the rows made so far </summary>
        private List<GUIWndItemUseItem> itemUseList;
    }
}
