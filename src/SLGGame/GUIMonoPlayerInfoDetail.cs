/*
 * A window class that nests three empty serializable classes and exposes static getters for its
 * asset path and object name.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerInfoDetail : _AALBasicUIWndMono
    {

        [System.Serializable]
        public partial class InteriorItem
        {

        }
        [System.Serializable]
        public partial class PlayerInfoItem
        {
            
        }

        [System.Serializable]
        public partial class MilitaryItem
        {

        }
        
        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }
        public static string objName
        {
            // Every window in this set returns the same asset path, so this object name alone
            // tells this window apart from the others.
            get { return "Win_PlayerInfoDetail"; }
        }
    }
}
