// The view's UI fields that its windows use (the other half of GUIMonoPubHeroList).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoPubHeroList
    {
        public GameObject btnClose;
        public GameObject btnSure;
        public Dropdown dropDownItem;
        public GUIMonoHeroListGrid monoHeroListGrid;
        public List<GUIMonoSubHeroListTab> monoTabHorizontalList;
    }
}
