/*
 * Grid window typed to building info items, with no members of its own.
 */
using GarvaFen;

namespace SLGGame
{
    public  class GuiMonoBuildingInfoGrid : _TALUGUIMonoGridWnd<GuiMonoBuildingInfoItem>
    {}
}
