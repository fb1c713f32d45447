// The window's own fields that its methods use (the other half of GuiWndVisitTeam).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using GC2GS.p006_CityOp;
    using GarvaFen;
    using GC2GS.p005_WorldCityOp;
    using XLua;
    using SLGGame.RefData;

    public partial class GuiWndVisitTeam
    {
        private List<GC2GS.GC2GS_WorldCityVisitTeamInfo> visitTeams;
        private List<GuiWndVisitTeamGridItem> teamItemList;
    }
}
