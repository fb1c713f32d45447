/*
 * Exposes the science-research window's constant asset path and object name, and nests three
 * Serializable classes for upgrade info, ready-upgrade info and time, each scoped to this window.
 */
using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoScienceResearch : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ScienceResearch"; } }

        [Serializable]
        public partial class ScienceUpgradeInfo
        {
        }

        [Serializable]
        public partial class ScienceReadyUpgradeInfo
        {
        }

        [Serializable]
        public partial class ScienceTime
        {
        }
    }
}
