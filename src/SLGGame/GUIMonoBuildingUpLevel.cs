/*
 * Exposes the building level-up window's constant asset path and object name as static properties,
 * and nests six Serializable classes for building, upgrade and creation data. GuiMonoBuildingList
 * nests classes with these same six names; each outer class scopes its own set, so they are
 * distinct types.
 */
using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoBuildingUpLevel : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_BuildingUpLevel"; } }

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
    }
}
