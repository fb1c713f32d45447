// The view's UI fields that its windows use (the other half of GUIMonoSource).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSource
    {
        public GameObject btnCardDetail;
        public GameObject btnClose;
        public GameObject goNullTips;
        public GameObject goViewPoint;
        public GUIMonoBackpackItem monoItem;
        public GUIMonoSubSourceItem monoSourceItem;
        public ScrollRect scrollRect;
        public Text txtItemHave;
    }
}
