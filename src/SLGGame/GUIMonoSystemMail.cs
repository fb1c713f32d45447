/*
 * @Description: 邮件子界面 - 系统邮件： Win_SystemMail
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoSystemMail : _AALBasicUIWndMono
    {
        /// <summary>
        /// Static constants read from the type, where the path matches all sibling windows and
        /// Win_SystemMail picks this one out.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_SystemMail"; } }
    }
}
