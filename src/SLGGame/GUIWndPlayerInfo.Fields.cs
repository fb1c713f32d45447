// The window's own fields that its methods use (the other half of GUIWndPlayerInfo).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;

    public partial class GUIWndPlayerInfo
    {
        private RefData.Vip vipData;
        private RefData.PlayerExp playerData;
        private HeartBeatScale diamondHeart;
        private HeartBeatScale goldHeart;
        private GUIWndSubTitleIcon titleIcon;
    }
}
