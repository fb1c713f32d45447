/*
 * Exposes the quench window's object name and asset path as static strings, which can be read
 * without an instance.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public  partial class GUIMonoQuench : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_Quench";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
    }
}
