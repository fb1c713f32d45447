/*
 * Exposes the apparatus window's fixed asset path and object name as static properties, and nests
 * two Serializable classes for upgrade info and ready-upgrade info.
 */
using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoBuildingApparatusNew : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_BuildingApparatusInfo"; } }

        [Serializable]
        public partial class ApparatusUpgradeInfo
        {
        }

        [Serializable]
        public partial class ApparatusReadyUpgradeInfo
        {
        }
    }
}
