// The view's UI fields that its windows use (the other half of GUIMonoGuildDailyGoals).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildDailyGoals
    {
        public GameObject btnClose;
        public GameObject btnGetRereward;
        public GUIMonoGuildDailyGoalsContainer GuildDailyGoalsContainerMono;
    }
}
