// The window's own fields that its methods use (the other half of GUIWndTeamSkillItem).
namespace SLGGame
{
    public partial class GUIWndTeamSkillItem
    {
        private WCGGuiWndSprite _m_SkillIcon;
    }
}
