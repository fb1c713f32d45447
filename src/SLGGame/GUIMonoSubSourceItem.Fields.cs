// The view's UI fields that its windows use (the other half of GUIMonoSubSourceItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubSourceItem
    {
        public GameObject btnClick;
        public GameObject goLock;
        public Image imgIcon;
        public Text txtName;
    }
}
