/*
 * Declares a partial window class for one contention ranks entry with an empty constructor, its
 * members coming from other partial declarations.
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
    public partial class GUIMonoWangchengContentionRanksItem : _AALBasicUIWndMono
    {
        public GUIMonoWangchengContentionRanksItem()
        {
        }
    }
}
