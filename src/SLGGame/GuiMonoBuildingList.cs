/*
 * Exposes the building-list window's constant asset path and object name and nests eight
 * Serializable classes. Six of them share names with classes nested in GUIMonoBuildingUpLevel, and
 * the other two cover an upgrade list and its items. Because each set is nested, the two are
 * separate types, and code outside must qualify them by their outer class.
 */
using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiMonoBuildingList : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_BuildingList"; } }

        [Serializable]
        public partial class BuildingInfo
        {
        }

        [Serializable]
        public partial class BuildingUpgradeInfo
        {
        }

        [Serializable]
        public partial class BuildingUpgradeItem
        {
        }

        [Serializable]
        public partial class BuildingCreateItem
        {
        }

        [Serializable]
        public partial class BuildingUpgradeFunction
        {
        }

        [Serializable]
        public partial class BuildingReadyUpgradeFunction
        {
        }

        [Serializable]
        public partial class BuildingUpgradeList
        {
        }

        [Serializable]
        public partial class BuildingUpgradeListItem
        {
        }
    }
}
