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
        private int maxMonsterLv;
        private int monsterRuleLen;
        private int maxResourceLv;
        private RadarSearchType radarType;
        private List<MonsterInfo> monsterList;
        private RadarSortType radarSortType;
        private List<GC2GS.GC2GS_WorldCityUserInfo> userList;
    }
}
