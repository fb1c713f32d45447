// The view's UI fields that its windows use (the other half of GUIMonoSubEquipResonance).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubEquipResonance
    {
        public List<Image> imgList;
        public List<Text> txtAttrDescList;
        public Text txtNeedLevel;
        public Text txtResonance;
    }
}
