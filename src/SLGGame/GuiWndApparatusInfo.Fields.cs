using FlatBuffers;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame
{
    public partial class GuiWndApparatusInfo
    {
        /// <summary> the apparatus kind and the level the window was opened for; -1 marks no row </summary>
        private EArmsType currentType;
        private int currentLevel;
        private GuiWndApparatusInfoGird listGird;
        /// <summary> the apparatus entry the window was opened for </summary>
        private int id;
    }

    public partial class GuiWndApparatusInfoGird
    {
        /// <summary> one table entry a row, for the kind shown </summary>
        private List<IFlatbufferObject> infoList;
        /// <summary> the column titles, from the attribute types of the kind (the window shows them) </summary>
        public string[] titles;
        /// <summary> the kind listed and the level whose row is marked (Init) </summary>
        private EArmsType currentType;
        private int currentLevel;
    }
}
