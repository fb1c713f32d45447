// The view's UI fields that its windows use (the other half of GuiMonoVisitTeam).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoVisitTeam
    {
        public GameObject closeBtn;
        public GuiMonoVisitTeamGridItem[] teamItemArray;
    }
}
