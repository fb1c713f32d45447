// The view's UI fields that its windows use (the other half of GUIMonoTeamDetailSiegeItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamDetailSiegeItem
    {
        public GameObject btnAdd;
        public GameObject btnLock;
        public GameObject goHeroInfo;
        public GameObject goSelectFrame;
        public Image imgHeroIcon;
        public List<UISoilderModel> InstrumentModellList;
        public SkeletonGraphic InstrumentSkeletonGraphic;
        public GameObject isCanEdit;
        public Text txtHeroLevel;
        public Text txtHeroName;
    }
}
