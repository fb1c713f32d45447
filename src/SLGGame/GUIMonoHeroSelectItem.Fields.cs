// The view's UI fields that its windows use (the other half of GUIMonoHeroSelectItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroSelectItem
    {
        public GameObject btnDischarge;
        public GameObject btnSelect;
        public GameObject goAsyncTeam;
        public GameObject goRecommend;
        public GameObject goSelect;
        public GUIMonoHeroIconItem heroIconItem;
        public Image imgCamp;
        public Image imgSryle;
    }
}
