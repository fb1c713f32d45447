/*
 * Exposes the hospital window's constant asset path and object name, and nests four Serializable
 * classes. GUIMonoSubHospital and GUIMonoBarracks reuse some of these nested names, but each outer
 * class scopes its own types, so they are distinct.
 */
using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoHospital : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Hospital"; } }

        [Serializable]
        public partial class ManagingInfo
        {
        }

        [Serializable]
        public partial class ReadyManageInfo
        {
        }

        [Serializable]
        public partial class ManagingFunction
        {
        }

        [Serializable]
        public partial class ReadyManageFunction
        {
        }
    }
}
