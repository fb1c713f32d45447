// The view's UI fields that its windows use (the other half of GUIMonoApparatusItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoApparatusItem
    {
        public GameObject doingGo;
        public Image frame;
        public Image icon;
        public Toggle itemToggle;
        public Text levelTxt;
        public Text nameTxt;
    }
}
