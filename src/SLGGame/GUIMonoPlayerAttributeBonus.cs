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
    public partial class GUIMonoPlayerAttributeBonus : _AALBasicUIWndMono
    {
        public static string assetPath
        {
            get{return"ui/ui_game";}
        }
        public static string objName
        {
            // The asset path matches every other window here, so this object name is what
            // identifies this window.
            get{return"Win_PlayerAttributeBonus";}
        }
    }
}
