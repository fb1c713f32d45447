// The window's own fields that its methods use (the other half of GUIWndRadarGrid).
namespace SLGGame
{
    using UnityEngine;
    using GC2GS;
    using GarvaFen;
    using System.Collections.Generic;
    using System;
    using SLGGame.RefData;
    using UnityEngine.UI;

    public partial class GUIWndRadarGrid
    {
        private List<ResourceInfo> resList;
        private Dictionary<int, RadarShowRule> radarShowRuleDic;
        /// <summary> set before the base constructor runs _onWndInitDone, whose InitShowRule sets the rules' top level </summary>
        private int maxMonsterLv = 1;
        private int monsterRuleLen;
        private int maxResourceLv = 1;
        private RadarSearchType radarType;
        private List<MonsterInfo> monsterList;
        private RadarSortType radarSortType;
        private List<GC2GS.GC2GS_WorldCityUserInfo> userList;
    }
}
