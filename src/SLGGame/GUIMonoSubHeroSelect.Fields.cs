// The view's UI fields that its windows use (the other half of GUIMonoSubHeroSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroSelect
    {
        public GameObject btnClose;
        public GameObject btnSure;
        public GUIMonoHeroSelectNewGrid monoHeroSelectNewGrid;
        public List<GUIMonoSubHeroCampTab> monoTabHorizontalList;
    }
}
