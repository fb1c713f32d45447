// The window's own fields that its methods use (the other half of GuiWndScienceResearchUpgradeGird).
namespace SLGGame
{
    using UnityEngine;

    public partial class GuiWndScienceResearchUpgradeGird
    {
        private System.Action<GuiWndScienceResearchUpgradeItem> refreshUpdateTimeAction;
    }
}
