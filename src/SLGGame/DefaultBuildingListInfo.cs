/*
 * Hides the property panel for buildings that have no upgrade properties to show. The list-window
 * overload also hides each row item, one per propertyTxtName entry; the level-up overload hides
 * only the panel.
 */
namespace SLGGame
{
    public class DefaultBuildingListInfo : _BuildingPropertyInfoInterface
    {

        public DefaultBuildingListInfo()
        {
            type = BuildingPropertyType.DefaultBuilding;
        }

        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GuiMonoBuildingList wnd)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, false);

            for (int i = 0; i < wnd.info.propertyTxtName.Count; i++)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyItemGo[i], false);

            }

        }



        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, false);
        }
    }
}
