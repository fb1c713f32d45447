// The window's own fields that its methods use (the other half of GUIWndSoliderSubScience).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using DG.Tweening;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSoliderSubScience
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
