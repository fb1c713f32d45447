// The window's own fields that its methods use (the other half of GUIWndSubCityHegemonyInfo).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;

    public partial class GUIWndSubCityHegemonyInfo
    {
        private RefData.GrandMapCity refCity;
        private WCGGuiWndSprite imgFlag;
        private List<GUIWndBackpackItem> wndCityVisitReward;
        private List<int> scienceList;
        private List<GUIWndSubSkillIcon> citySkillList;
    }
}
