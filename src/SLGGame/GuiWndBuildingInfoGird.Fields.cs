using FlatBuffers;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame
{
    public partial class GuiWndBuildingInfoGird
    {
        /// <summary> the building shown, and one table entry a level </summary>
        private BaseBuildingModel info;
        private List<IFlatbufferObject> infoList;
        private int count;
        /// <summary> how the building's rows are written, by its kind </summary>
        private _BuildingInfoWndInterface currentInterFace;
    }
}
