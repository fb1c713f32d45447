// The view's UI fields that its windows use (the other half of GUIMonoEveryDayLoad).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoEveryDayLoad
    {
        public GameObject btnClose;
        public GameObject btnOpenVip;
        public Image imgVipIcon;
        public Text txtLoginToday;
        public Text txtTodayExp;
        public Text txtTomorrowExp;
    }
}
