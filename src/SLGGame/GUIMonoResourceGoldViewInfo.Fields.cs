// The view's UI fields that its windows use (the other half of GUIMonoResourceGoldViewInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoResourceGoldViewInfo
    {
        public GameObject btnClose;
        public Image imgGuild;
        public List<GUIMonoSubResPlayerInfo> resPlayerInfoList;
        public Text txtGuildName;
        public Text txtNum;
        public Text txtRemainNum;
        public Text txtRemainTime;
    }
}
