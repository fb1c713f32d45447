// The view's UI fields that its windows use (the other half of GUIMonoSubSkillIcon).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubSkillIcon
    {
        public GameObject btnIcon;
        public GameObject goTip;
        public Image imgIcon;
        public Text txtDes;
        public Text txtName;
    }
}
