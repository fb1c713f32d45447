/*
 * Container window typed to building level items, which also exposes its object name and asset
 * path as static strings.
 */
using GarvaFen;

namespace SLGGame
{
    public class GuiMonoBuildingLevelGrid: _TALUGUIMonoContainerWnd<GuiMonoBuildingLevelItem>
    {
        public static string objName
        {
            get
            {
                return "BuildingLevel";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
    }
}
