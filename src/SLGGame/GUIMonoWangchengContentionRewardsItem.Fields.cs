// The view's UI fields that its windows use (the other half of GUIMonoWangchengContentionRewardsItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWangchengContentionRewardsItem
    {
        public List<GUIMonoBackpackItem> itemList;
        public Text txtNo;
    }
}
