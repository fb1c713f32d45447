/*
 * Static getters give this window class a fixed asset path and object name, readable without an
 * instance.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoOtherCity : _AALBasicUIWndMono
    {
        public static string assetPath
        {
            get{return"ui/ui_game";}
        }
        public static string objName
        {
            // Only this object name separates it from the other windows here, which share the same
            // asset path.
            get{return"Win_OtherCity";}
        }
    }
}
