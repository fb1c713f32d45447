/*
 * Exposes the warehouse window's fixed asset path and object name as static properties, and nests
 * one Serializable class for resource item information.
 */
using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;
using SLG.RuleTable;
using SLG.Rule;

namespace SLGGame
{
    public partial class GUIMonoBuildingWarehouse : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_BuildingWarehouse"; } }

        [Serializable]
        public partial class ResourceItemInfo
        {
        }
    }
}
