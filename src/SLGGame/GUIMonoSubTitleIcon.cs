/*
 * Declares a partial window class for the title icon with an empty constructor; behaviour comes
 * from the base and other partial parts.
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
    public partial class GUIMonoSubTitleIcon : _AALBasicUIWndMono
    {
        public GUIMonoSubTitleIcon()
        {
        }
    }
}
