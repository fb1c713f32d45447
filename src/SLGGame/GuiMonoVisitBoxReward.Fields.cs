// The view's UI fields that its windows use (the other half of GuiMonoVisitBoxReward).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoVisitBoxReward
    {
        public BoxItem[] boxItemArray;
        public GameObject closeBtn;

        [System.Serializable]
        public class BoxItem
        {
            public Image boxIcon;
            public GUIMonoBackpackItem[] itemArray;
        }
    }
}
