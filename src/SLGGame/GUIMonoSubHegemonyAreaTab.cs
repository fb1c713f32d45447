/*
 * Declares a partial window class for the hegemony area tab with an empty constructor; all
 * behaviour comes from its base class and other partial parts.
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
    public partial class GUIMonoSubHegemonyAreaTab : _AALBasicUIWndMono
    {
        public GUIMonoSubHegemonyAreaTab()
        {
        }
    }
}
