// The window's own fields that its methods use (the other half of GUIWndArmsDetail).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndArmsDetail
    {
        private List<GUIWndSubHeroSkill> _m_wHeroSkillList;
    }
}
