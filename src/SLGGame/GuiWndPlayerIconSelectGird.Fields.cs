// The window's own fields that its methods use (the other half of GuiWndPlayerIconSelectGird).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GuiWndPlayerIconSelectGird
    {
        private List<PlayerHeadIconModel> infoList;
        private int selIndex;
        public int selId;
    }
}
