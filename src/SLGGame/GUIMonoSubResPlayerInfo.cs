/*
 * Declares a partial window class for resource player info with an empty constructor, so any
 * behaviour comes from other partial parts.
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
    public partial class GUIMonoSubResPlayerInfo : _AALBasicUIWndMono
    {
        public GUIMonoSubResPlayerInfo()
        {
        }
    }
}
