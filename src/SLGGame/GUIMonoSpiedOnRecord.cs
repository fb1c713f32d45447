/*
 * @Description: 邮件子界面 侦查记录
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoSpiedOnRecord : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// The object name Win_MailMagicPlayer does not match the class name, so search for this
        /// string to find the object.
        /// </summary>
        public static string objName { get { return "Win_MailMagicPlayer"; } }
    }
}
