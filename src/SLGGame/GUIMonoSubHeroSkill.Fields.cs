// The view's UI fields that its windows use (the other half of GUIMonoSubHeroSkill).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroSkill
    {
        public GameObject btnDetail;
        public Image imgIcon;
        public Text txtName;
    }
}
