// The window's own fields that its methods use (the other half of GUIWndRuneView).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    public partial class GUIWndRuneView
    {
        private WCGGuiWndSprite _m_wIconSkill;
        private List<int> refRuneList;
        private HeroModule.DataHero heroInfo;
        private RefData.HeroRuneStage nextRuneStage;
        private bool isRuneMax;
        private GUIWndRuneItem[] runeItemList;
        private ManekiObj runeSfx;
        private int sfxCount;
    }
}
