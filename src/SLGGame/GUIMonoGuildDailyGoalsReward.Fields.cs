// The view's UI fields that its windows use (the other half of GUIMonoGuildDailyGoalsReward).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildDailyGoalsReward
    {
        public GameObject btnClose;
        public List<GUIMonoBackpackItem> guildItemList;
        public List<GUIMonoBackpackItem> playerItemList;
    }
}
