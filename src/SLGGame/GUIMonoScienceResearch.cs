using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Research window. The three nested Serializable types below are empty.
    /// </summary>
    public class GUIMonoScienceResearch : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ScienceResearch"; } }

        [Serializable]
        public class ScienceUpgradeInfo
        {
        }

        [Serializable]
        public class ScienceReadyUpgradeInfo
        {
        }

        [Serializable]
        public class ScienceTime
        {
        }
    }
}
