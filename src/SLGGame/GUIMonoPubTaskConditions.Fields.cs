// The view's UI fields that its windows use (the other half of GUIMonoPubTaskConditions).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoPubTaskConditions
    {
        public GameObject btnClose;
        public GameObject btnStart;
        public GameObject goParent;
        public List<GUIMonoSubHeroItemSlot> monoItemList;
        public List<GUIMonoBackpackItem> monoRewardList;
        public GUIMonoSubHeroSelect monoSubHeroSelect;
        public GUIMonoImgText monoTaskCondition;
        public Text txtConditionPower;
        public Text txtConditionTime;
        public Text txtPower;
        public Text txtRefreshTime;
    }
}
