using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Upgrade cell whose only member is the nested ConditionItem type.
    /// </summary>
    public partial class GuiMonoBuildingUpgradeItem : _TALUGUIMonoGridItem
    {
        /// <summary>
        /// Empty Serializable type nested in the item, so its full name includes
        /// GuiMonoBuildingUpgradeItem.
        /// </summary>
        [Serializable]
        public partial class ConditionItem
        {
        }
    }
}
