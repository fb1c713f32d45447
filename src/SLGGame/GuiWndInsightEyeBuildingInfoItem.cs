/*
 * Fills the scout building's info texts: row 0 shows ProductionSpeed divided by 100 together with
 * "%", so 1500 shows as 15, and row 1 shows Capacity; other rows are left as they are.
 */
namespace SLGGame
{
    public class GuiWndInsightEyeBuildingInfoItem : _BuildingInfoWndInterface
    {

        public GuiWndInsightEyeBuildingInfoItem()
        {

        }

        public void setPartOneContentInfo(FlatBuffers.IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i, int index)
        {
            RefData.BuildingScout RefData = (RefData.BuildingScout)data;

            if (i == 0)
            {

                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, StringUtil.StringBuild(RefData.ProductionSpeed / 100f, "%"));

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
