// The view's UI fields that its windows use (the other half of GUIMonoSubHeroPreview).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroPreview
    {
        public GameObject btnArm;
        public GameObject btnCamp;
        public GameObject goArm;
        public GameObject goAvatar;
        public List<GameObject> goStars;
        public GameObject goTxtCamp;
        public Image imgCamp;
        public Image imgStyle;
        public Text txtArm;
        public Text txtCamp;
        public Text txtHeroStage;
        public Text txtName;
        public Text txtPower;
    }
}
