// The view's UI fields that its windows use (the other half of GuiMonoVisitCity).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoVisitCity
    {
        public Image[] buffImgArray;
        public Text cantVisitTxt;
        public GameObject checkBtn;
        public GameObject closeBtn;
        public Text countTxt;
        public GameObject goDoubleReward;
        public Image imgGuildIcon;
        public GUIMonoBackpackItem[] itemArray;
        public Text myToDayTimesTxt;
        public Text otherCountTxt;
        public GameObject rewardBtn;
        public Text teamNumTxt;
        public Text timeTxt;
        public Text txtGuildName;
        public GameObject visitBtn;
    }
}
