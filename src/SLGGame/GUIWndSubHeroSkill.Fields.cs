using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndSubHeroSkill
    {
        /// <summary> the skill icon; null when the view has no icon image </summary>
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the last skill level set, shown by the detail tooltip </summary>
        private SkillLevel _m_vSkillLevel;
    }
}
