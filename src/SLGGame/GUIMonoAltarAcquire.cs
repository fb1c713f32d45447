/*
 * Gives the altar acquire window two static getters: assetPath always returns "ui/ui_game" and
 * objName always returns "Win_AltarAcquire".
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoAltarAcquire : GarvaFen._AALBasicUIWndMono
    {
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
        public static string objName
        {
            get
            {
                return "Win_AltarAcquire";
            }
        }
    }
}
