// The window's own fields that its methods use (the other half of GUIWndPlayerTalentBonus).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerTalentBonus
    {
        private GuiWndPlayerTalentBonusGird gird;
        private LordItemModel currentModel;
        private bool isIterior;
    }
}
