using GarvaFen;
using DuloGames.UI;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; serves as the item type of GuiMonoSubRechargeGiftGrid.
    /// </summary>
    public partial class GuiMonoSubRechargeGiftGridItem : _TALUGUIMonoGridItem
    {
    }
}
