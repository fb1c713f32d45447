/*
 * Fills the resource building's info texts: row 0 shows the production amount per hour and row 1
 * shows Capacity; other rows are left as they are.
 */
namespace SLGGame
{
    public class GuiWndResourcesBuildingInfoItem : _BuildingInfoWndInterface
    {
        public GuiWndResourcesBuildingInfoItem()
        {

        }

        public void setPartOneContentInfo(FlatBuffers.IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i, int index)
        {
            RefData.BuildingResource RefData = (RefData.BuildingResource)data;

            if (i == 0)
            {
                // Multiplies the per-unit rate by 3600 and truncates toward zero, e.g. 0.5 becomes
                // 1800.
                int v = (int)(RefData.ProductionSpeed * 3600f);
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, v);//每小时

            }

            else if (i == 1)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, RefData.Capacity);
            }
        }

        public void setPartTwoContentInfo(FlatBuffers.IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i)
        {

        }
    }
}
