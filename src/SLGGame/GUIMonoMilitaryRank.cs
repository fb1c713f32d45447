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
    public partial class GUIMonoMilitaryRank : _AALBasicUIWndMono
    {
        public static string assetPath
        {
            get{return"ui/ui_game";}
        }
        public static string objName
        {
            // Each getter returns a literal, so repeated reads always give the same string.
            get{return"Win_MilitaryRank";}
        }
    }
}
