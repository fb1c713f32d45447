// The view's UI fields that its windows use (the other half of GUIMonoHeroListNew).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroListNew
    {
        public GameObject btnClose;
        public GameObject btnHeroList;
        public GameObject btnHeroManual;
        public GUIMonoHeroIconListGrid monoHeroGrid;
        public GUIMonoHeroManualListGrid monoHeroManualGrid;
        public List<GUIMonoSubHeroArmyTab> monoTabHorizontalList;
        public List<GUIMonoSubHeroCampTab> monoTabVerticalList;
    }
}
