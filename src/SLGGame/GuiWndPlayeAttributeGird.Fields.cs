// The window's own fields that its methods use (the other half of GuiWndPlayeAttributeGird).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GuiWndPlayeAttributeGird
    {
        private List<LordModel.AttibuteItem> infoList;
        private int teamId;
        private bool isIterIor;
    }
}
