/*
 * Sets up the contention ranks window: the constructor sets rewardLimit to 5 on every new
 * instance, and `new` static properties supply its asset path and object name, hiding the base
 * class members.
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
    public partial class GUIMonoWangchengContentionRanks : _AALBasicUIWndMono
    {
        public GUIMonoWangchengContentionRanks()
        {
            // Assigned in the constructor, so every instance starts at 5 before any other code on
            // it runs.
            rewardLimit = 5;
        }

        public new static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        public new static string objName
        {
            get { return "Win_WangchengContentionRanks"; }
        }
    }
}
