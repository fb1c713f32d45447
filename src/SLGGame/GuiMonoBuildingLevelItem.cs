using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// One building level label inside GuiMonoBuildingLevelGrid.
    /// </summary>
    public partial class GuiMonoBuildingLevelItem : _AALBasicUIWndMono
    {
    }
}
