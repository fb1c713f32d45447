/*
 * Supplies the world grid info window's asset path and object name as `new` static properties,
 * which hide the base members and are resolved by the type named at the call site.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.DataType;

namespace SLGGame
{
    public partial class GUIMonoWorldGridInfo : _AALBasicUIWndMono
    {
        public GUIMonoWorldGridInfo()
        {
        }

        public new static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        public new static string objName
        {
            get { return "Win_WorldGridInfo"; }
        }
    }
}
