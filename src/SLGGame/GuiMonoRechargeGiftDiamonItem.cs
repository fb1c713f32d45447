using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; derives from _AALBasicUIWndMono, not the grid item base.
    /// </summary>
    public partial class GuiMonoRechargeGiftDiamonItem : _AALBasicUIWndMono
    {
    }
}
