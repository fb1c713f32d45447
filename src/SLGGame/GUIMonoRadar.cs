/*
 * Gives the radar window its asset path and object name through `new` static properties that hide
 * the base class members, so callers must name this type to get these values.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.Define.WangChengContention;

namespace SLGGame
{
    public partial class GUIMonoRadar : _AALBasicUIWndMono
    {
        public GUIMonoRadar()
        {
        }

        public new static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        public new static string objName
        {
            get { return "Win_Radar"; }
        }
    }
}
