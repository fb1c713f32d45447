// The view's UI fields that its windows use (the other half of GUIMonoHeroInfoNEW).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroInfoNEW
    {
        /// <summary>
        /// Holds the references of GUIMonoHeroInfoNEW: a legacy Animation component, which is
        /// played through its Play methods rather than an Animator, and close, left, right and
        /// view-attribute buttons. It also has three camp background GameObjects, seven hero
        /// sub-view components, a list of GUIMonoHeroInfoTog tabs and an exp label.
        /// </summary>
        public Animation aniUpgradeStar;
        public GameObject btnClose;
        public GameObject btnLeft;
        public GameObject btnRight;
        public GameObject btnViewAttribute;
        public GameObject goFantasyCampBg;
        public GameObject goHistoryCampBg;
        public GameObject goMythCampBg;
        public GUIMonoSubHeroArtifact monoHeroArtifact;
        public GUIMonoSubHeroEquip monoHeroEquip;
        public GUIMonoSubWndHeroFate monoHeroFate;
        public GUIMonoSubHeroPreview monoHeroPreview;
        public GUIMonoSubHeroRune monoHeroRune;
        public GUIMonoSubHeroSkillInfo monoHeroSkillInfo;
        public GUIMonoSubHeroUpgradeStar monoHeroUpgradeStar;
        public List<GUIMonoHeroInfoTog> togList;
        public Text txtExpStive;
    }
}
