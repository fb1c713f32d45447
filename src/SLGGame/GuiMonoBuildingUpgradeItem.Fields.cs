// The view's UI fields that its windows use (the other half of GuiMonoBuildingUpgradeItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoBuildingUpgradeItem
    {
        /// <summary>
        /// conditionItem is a reference to the nested ConditionItem class declared below.
        /// </summary>
        public ConditionItem conditionItem;

        public partial class ConditionItem
        {
            /// <summary>
            /// buyBtn, freeBtn, JumpBtn and speedBtn are GameObjects, not Button components.
            /// </summary>
            public GameObject buyBtn;
            /// <summary>
            /// enoughIcon and notEnoughIcon are separate Image fields, next to icon.
            /// </summary>
            public Image enoughIcon;
            public GameObject freeBtn;
            public Image icon;
            public GameObject JumpBtn;
            public Image notEnoughIcon;
            public GameObject parentGo;
            public GameObject speedBtn;
            /// <summary>
            /// updgrageTime and upgradeDes are Text components.
            /// </summary>
            public Text updgrageTime;
            public Text upgradeDes;
        }
    }
}
