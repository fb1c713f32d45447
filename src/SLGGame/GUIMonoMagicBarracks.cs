/*
 * Exposes the asset path and object name that locate this window's UI object, and declares two
 * serializable nested classes that hold only parameterless constructors here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMagicBarracks : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_magicBarracks"; } }

        [Serializable]
        public partial class ManagingInfo
        {
            public ManagingInfo() { }
        }

        [Serializable]
        public partial class ReadyManageInfo
        {
            public ReadyManageInfo() { }
        }
    }
}
