// The view's UI fields that its windows use (the other half of GUIMonoSoliderSubApparatus).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoliderSubApparatus
    {
        public GameObject cancelBtn;
        public GameObject freeBtn;
        public List<GUIMonoApparatusItem> itemlist;
        public Text nameTxt;
        public GameObject nullGo;
        public GameObject speedBtn;
        public Slider timeSld;
        public Text timeTxt;
    }
}
