/*
 * Exposes the research window's object name and asset path as static strings. It also declares
 * three empty partial nested classes marked Serializable, so Unity can serialize any fields they
 * carry when they are used as fields of this window.
 */
using System;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoAstrologyResearch : _AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_AstrologyResearch";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
        [Serializable]
        public partial class AstrologyUpgradeInfo                           //升级中的升级=研究中
        {
        }
        [Serializable]
        public partial class AstrologyReadyUpgradeInfo                              //可开始升级的开始研究
        {
        }
        [Serializable]
        public partial class AstrologyTime                          //升级倒数时间
        {
        }
    }
}
