// The view's UI fields that its windows use (the other half of GuiMonoVisitTeamGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoVisitTeamGridItem
    {
        public Image boxImg;
        public Text boxNameTxt;
        public Text curRateTxt;
        public GUIMonoHeroIconItem heroIcon;
        public Text preRateTxt;
        public Slider[] rateSldArray;
        public Slider[] rateSldArray2;
        public Text visitTimeTxt;
    }
}
