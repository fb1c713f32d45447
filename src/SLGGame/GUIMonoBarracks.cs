/*
 * Exposes the barracks window's constant asset path and object name as static properties, and
 * nests two Serializable classes whose names are scoped to this window.
 */
using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoBarracks : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Barracks"; } }

        [Serializable]
        public partial class ManagingInfo
        {
        }

        [Serializable]
        public partial class ReadyManageInfo
        {
        }
    }
}
