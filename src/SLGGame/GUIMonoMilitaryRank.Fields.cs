// The view's UI fields that its windows use (the other half of GUIMonoMilitaryRank).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMilitaryRank
    {
        public GameObject closeBtn;
        public GameObject leftBtn;
        public List<GUIMonoMilitaryRankItem> rankItem;
        public GameObject rightBtn;
    }
}
