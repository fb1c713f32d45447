/*
 * Part of a window class that publishes a fixed asset path and object name for its UI object.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiMonoRechargeGiftBagList : _AALBasicUIWndMono
    {
        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }
        public static string objName
        {
            get { return "Win_RechargeGiftBagList"; }
        }
    }
}
