/*
 * Fills the first info section of a wall building's detail window from a WallDoc record: row 0
 * shows WallDur and row 1 shows CrystalMax, while other rows and the second section are left
 * unchanged.
 */
using UnityEngine;
using FlatBuffers;
using SLGGame.RefData;

namespace SLGGame
{
    public class GuiWndCityWallBuildingInfoItem :  _BuildingInfoWndInterface
    {

        public virtual void setPartOneContentInfo(IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i, int index)
        {
            // The cast throws if data is not a WallDoc, so callers must pass the wall's own
            // record.
            WallDoc mdata = (WallDoc)data;
            if (i == 0)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, mdata.WallDur);
            }
            else if (i == 1)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, mdata.CrystalMax);
            }
        }

        public virtual void setPartTwoContentInfo(IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i)
        {
        }
    }
}
