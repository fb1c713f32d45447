/*
 * Holds two public float timings that Unity serializes, so each instance can override the
 * defaults, and exposes constant assetPath "ui/ui_game" and objName "Win_Altar".
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoAltar : GarvaFen._AALBasicUIWndMono
    {
        public float effectTime = 7f;//预设流星雨特效存在时间（单位：s）
        public float callbackTime = 5.8f;//预设所有特效都启动完之后 展示的回调时间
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
                return "Win_Altar";
            }
        }
    }
}
