// The view's UI fields that its windows use (the other half of GUIMonoGuildDailyGoalsItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildDailyGoalsItem
    {
        public List<Button> btnReward;
        public List<Button> btnRewardOpen;
        public List<Button> btnRewardOpened;
        public Image imgIcon;
        public List<Slider> sliderList;
        public Text txtProgress;
        public Text txtReward1;
        public Text txtReward2;
        public Text txtReward3;
        public Text txtTitle;
        public Text txtTotal;
    }
}
