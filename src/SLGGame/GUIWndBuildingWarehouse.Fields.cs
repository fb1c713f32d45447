/*
 * Gives GUIWndBuildingWarehouse one private WCGGuiWndSprite field, buildingIcon.
 */
namespace SLGGame
{
    public partial class GUIWndBuildingWarehouse
    {
        private WCGGuiWndSprite buildingIcon;
    }
}
