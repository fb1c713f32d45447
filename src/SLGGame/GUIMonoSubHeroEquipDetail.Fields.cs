// The view's UI fields that its windows use (the other half of GUIMonoSubHeroEquipDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLG.Rule;
using System.Timers;

namespace SLGGame
{
    public partial class GUIMonoSubHeroEquipDetail
    {
        public GameObject btnClose;
        public GameObject goEquipResParent;
        public GameObject monoEquipResonance;
        public ScrollRect scrollRect;
    }
}
