/*
 * Fills the first info section of a warehouse building's detail window from a BuildingWarehouse
 * record, one value per row index: 0 crystal protected, 1 warehouse protected, 2 capacity; other
 * indices and the second section write nothing.
 */
using UnityEngine;
using FlatBuffers;
using SLGGame.RefData;

namespace SLGGame
{
    public class GuiWndWarehouseBuildingInfoItem : _BuildingInfoWndInterface
    {
        public virtual void setPartOneContentInfo(IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i, int index)
        {
            // Raw table values are shown here, without the passive-effect formula applied in the
            // building-list rows.
            BuildingWarehouse mdata = (BuildingWarehouse)data;
            if (i == 0)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, mdata.CrystalProtected);
            }
            else if (i == 1)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, mdata.WarehouseProtected);
            }
            else if (i == 2)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt, mdata.Capacity);
            }
        }

        public virtual void setPartTwoContentInfo(IFlatbufferObject data, UnityEngine.UI.Text contextTxt, int i)
        {
        }
    }
}
