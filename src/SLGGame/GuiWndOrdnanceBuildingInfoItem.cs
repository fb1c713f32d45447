/*
 * Fills the science building's info text: only row 0 is written, showing ScienceSpeedUp divided by
 * 100 together with "%", e.g. 250 as 2.5. Both methods are virtual, so subclasses can override
 * them.
 */
namespace SLGGame
{

    public class GuiWndOrdnanceBuildingInfoItem : _BuildingInfoWndInterface
    {

        public GuiWndOrdnanceBuildingInfoItem()
        {


        }

        public virtual void setPartOneContentInfo(FlatBuffers.IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i, int index)
        {

            RefData.BuildingScience RefData = (RefData.BuildingScience)data;
            if (i == 0)
            {
                float v = RefData.ScienceSpeedUp / 100f;
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, StringUtil.StringBuild(v, "%"));
            }

        }

        public virtual void setPartTwoContentInfo(FlatBuffers.IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i)
        {

        }
    }
}
