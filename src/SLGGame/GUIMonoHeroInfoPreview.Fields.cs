// The view's UI fields that its windows use (the other half of GUIMonoHeroInfoPreview).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroInfoPreview
    {
        /// <summary>
        /// Holds the references of GUIMonoHeroInfoPreview: camp, close, left, right and produce
        /// buttons, an avatar GameObject, a star list, and camp and style Images. It also has one
        /// active skill item, a list of passive skill items, and Text labels for camp, stage, name
        /// and three stats.
        /// </summary>
        public GameObject btnCamp;
        public GameObject btnClose;
        public GameObject btnLeft;
        public GameObject btnProduce;
        public GameObject btnRight;
        public GameObject goAvatar;
        public List<GameObject> goStars;
        public GameObject goTxtCamp;
        public Image imgCamp;
        public Image imgStyle;
        public GUIMonoSubSkillItem monoActiveSkill;
        public List<GUIMonoSubSkillItem> monoPassiveSkill;
        public Text txtCamp;
        public Text txtHeroStage;
        public Text txtIntellect;
        public Text txtName;
        public Text txtPhysique;
        public Text txtStrength;
    }
}
