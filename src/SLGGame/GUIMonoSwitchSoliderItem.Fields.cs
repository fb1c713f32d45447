// The view's UI fields that its windows use (the other half of GUIMonoSwitchSoliderItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSwitchSoliderItem
    {
        public GUIMonoHeroIconItem heroIconItem;
        public List<GUIMonoTeamSoliderAttribute> soliderAttributeList;
        public List<GUIMonoSoliderSelectItem> soliderSelectItemList;
        public Text txtFreeArm;
    }
}
