// The view's UI fields that its windows use (the other half of GUIMonoSubHeroEquipDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroEquipDetail
    {
        public GameObject btnClose;
        public GameObject goEquipResParent;
        public GUIMonoSubEquipResonance monoEquipResonance;
        public ScrollRect scrollRect;
    }
}
