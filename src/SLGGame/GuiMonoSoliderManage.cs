/*
 * Supplies the soldier-manage window's constant asset path and object name through two static
 * properties.
 */
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiMonoSoliderManage : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_SoliderManage"; } }
    }
}
