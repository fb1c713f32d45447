// The window's own fields that its methods use (the other half of GuiWndVisitTeam).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;
    using XLua;
    using SLGGame.RefData;

    public partial class GuiWndVisitTeam
    {
        private List<GC2GS.GC2GS_WorldCityVisitTeamInfo> visitTeams;
        private List<GuiWndVisitTeamGridItem> teamItemList;
    }
}
