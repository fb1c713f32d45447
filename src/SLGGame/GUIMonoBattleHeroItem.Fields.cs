// The view's UI fields that its windows use (the other half of GUIMonoBattleHeroItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBattleHeroItem
    {
        public GameObject btnHeroSkill;
        public GameObject goSkillShow;
        public Image imgHeroFrame;
        public Image imgHeroIcon;
        public Slider sldHp;
        public Slider sldSp;
    }
}
