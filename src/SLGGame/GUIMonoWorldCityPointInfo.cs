/*
 * Declares a partial window class for world city point info with an empty constructor; members
 * come from other partial parts.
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
    public partial class GUIMonoWorldCityPointInfo : _AALBasicUIWndMono
    {
        public GUIMonoWorldCityPointInfo()
        {
        }
    }
}
