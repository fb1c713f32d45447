// The view's UI fields that its windows use (the other half of GUIMonoSubHeroArmyTab).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroArmyTab
    {
        public RefData.EnumArmyKindType armyType;
        public GameObject goBtn;
        public GameObject goSelect;
        public GameObject goSelected;
    }
}
