// The view's UI fields that its windows use (the other half of GUIMonoHeroUpStarSuccess).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroUpStarSuccess
    {
        public GameObject btnClose;
        public List<GameObject> goStars;
        public Image imgHeroAvatar;
        public GUIMonoSubHeroPerSkillGrows monoSkillGrows;
        public GUIMonoSubHeroPerStarGrows monoStarGrows;
    }
}
