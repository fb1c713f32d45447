// The view's UI fields that its windows use (the other half of GUIMonoFirstAcquisitionHero).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoFirstAcquisitionHero
    {
        public GameObject btnClose;
        public GameObject goEffectParent;
        public GameObject goHero;
        public GameObject goHeroInfo;
        public GUIMonoSubHeroPreview monoHero;
        public GUIMonoSubHeroDetailInfo monoSkillInfo;
        public string showAniName;
        public Animation wndAnimation;
    }
}
