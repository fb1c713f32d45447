/*
 * Gives the unlock button window two static getters: assetPath always returns "ui/ui_game" and
 * objName always returns "Win_BtnUnLock".
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoBtnUnLock : GarvaFen._AALBasicUIWndMono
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
                return "Win_BtnUnLock";
            }
        }
    }
}
