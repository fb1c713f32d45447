using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// One building level label inside GuiMonoBuildingLevelGrid.
    /// </summary>
    public  class GuiMonoBuildingLevelItem : _AALBasicUIWndMono
    {
    }
}
