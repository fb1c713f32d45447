// The view's UI fields that its windows use (the other half of GUIMonoSubHeroItemSlot).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroItemSlot
    {
        public GameObject btnClick;
        public GameObject btnItemSign;
        public GUIMonoHeroSelectNewItem monoItem;
    }
}
