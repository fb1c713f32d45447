// The view's UI fields that its windows use (the other half of GUIMonoBuildingUpgradeTime).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingUpgradeTime
    {
        public List<UpgradeTimeItem> itemList;

        public class UpgradeTimeItem : MonoBehaviour
        {
            public GameObject GuildHelpBtn;
            public Slider progressSlider;
            public GameObject speedUpBtn;
            public GameObject speedUpFreeBtn;
            public Text time;
        }
    }
}
