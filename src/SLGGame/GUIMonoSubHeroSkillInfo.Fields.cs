// The view's UI fields that its windows use (the other half of GUIMonoSubHeroSkillInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using UnityEngine.Video;
using Spine.Unity;
using Entitas;
using SLGGame.HeroData;
using SLGGame.HeroDisplay;
using SLGGame.HeroTag;

namespace SLGGame
{
    public partial class GUIMonoSubHeroSkillInfo
    {
        public GUIMonoSubSkillItem monoActiveSkill;
        public List<GUIMonoSubSkillItem> monoPassiveSkill;
        public GUIMonoSubHeroSkillDetail monoSkilldetail;
    }
}
