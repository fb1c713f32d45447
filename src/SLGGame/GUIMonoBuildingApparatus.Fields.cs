// The view's UI fields that its windows use (the other half of GUIMonoBuildingApparatus).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingApparatus
    {
        public GameObject cancelBtn;
        public GameObject closeBtn;
        public List<GUIMonoApparatusItem> itemlist;
        public Text nameTxt;
        public GameObject nullGo;
        public GameObject speedBtn;
        public Slider timeSld;
        public Text timeTxt;
    }
}
