/*
 * Declares a partial window class for the garrison player info on a world grid with an empty
 * constructor; other partial declarations supply its members.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.DataType;
using SLGGame.Define.WangChengContention;

namespace SLGGame
{
    public partial class GUIMonoWorldGridGarrisonPlayerInfo : _AALBasicUIWndMono
    {
        public GUIMonoWorldGridGarrisonPlayerInfo()
        {
        }
    }
}
