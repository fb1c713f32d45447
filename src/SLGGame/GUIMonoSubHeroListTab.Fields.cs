// The view's UI fields that its windows use (the other half of GUIMonoSubHeroListTab).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroListTab
    {
        public GameObject goRedIcon;
        public HeroListTabType tabBookmark;
        public Toggle togType;
    }
}
