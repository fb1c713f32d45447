// The window's own fields that its methods use (the other half of GuiWndPlayerTalentBonusGird).
namespace SLGGame
{
    using UnityEngine;
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GuiWndPlayerTalentBonusGird
    {
        private LordItemModel currentModel;
    }
}
