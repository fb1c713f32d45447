// The view's UI fields that its windows use (the other half of GUIMonoSubGeneralItemSlot).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGeneralItemSlot
    {
        public GameObject btnClick;
        public GameObject btnItemSign;
        public GUIMonoBackpackItem monoItem;
    }
}
