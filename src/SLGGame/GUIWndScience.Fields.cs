// The window's own fields that its methods use (the other half of GUIWndScience).
namespace SLGGame
{
    using XLua;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using DG.Tweening;
    using GarvaFen;
    using SLGGame.RefData;
    using SLGGame;

    public partial class GUIWndScience
    {
        private ScienceItemModel upgradeModel;
        private string levelStr;
        private string scienceName;
        private float totalTime;
        private ScienceItemModel upgradeModel2;
        private string levelStr2;
        private string scienceName2;
        private float totalTime2;
        private List<GUIWndSubScience> subScienceList;
    }
}
