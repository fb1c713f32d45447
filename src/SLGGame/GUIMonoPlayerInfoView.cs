/*
 * Supplies constant asset path and object name strings for the player info window, using `new`
 * static properties that hide base class members of the same names.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoPlayerInfoView : _AALBasicUIWndMono
    {
        public GUIMonoPlayerInfoView()
        {
        }

        /// <summary>
        /// Being static and declared `new`, this is resolved by the type named at the call site;
        /// reading assetPath through the base type gives the base value instead.
        /// </summary>
        public new static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        public new static string objName
        {
            get { return "Win_PlayerInfoView"; }
        }
    }
}
