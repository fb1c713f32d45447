using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    using GarvaFen;
    using DG.Tweening;
    using UnityEngine.UI;
    using UnityEngine.EventSystems;
    public partial class GUIWndSubSkillItem
    {
        /// <summary> the skill icon; null when the view has no icon image </summary>
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> called with this item when it is tapped </summary>
        public System.Action<GUIWndSubSkillItem> _m_dClickItemDelegate;
        /// <summary> name and description colours of unlocked skills </summary>
        private Color colorActivity;
        private Color colorStratocracy;

        /// <summary> true for the active skill, false for a passive (stratocracy) skill </summary>
        public bool isActive;
        public bool isUnlock;
        /// <summary> the shown skill's name, description and level </summary>
        public string name;
        public string desc;
        public int lv;
        /// <summary> the hero level row of the active skill last set </summary>
        public ActorLvl actorLv;
        /// <summary> the passive skill last set and its slot </summary>
        public StratocracySkill stratoSkill;
        public int postionIndex;
    }
}
