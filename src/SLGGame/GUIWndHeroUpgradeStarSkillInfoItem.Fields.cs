/*
 * Gives GUIWndHeroUpgradeStarSkillInfoItem one private WCGGuiWndSprite icon field.
 */
namespace SLGGame
{
    public partial class GUIWndHeroUpgradeStarSkillInfoItem
    {
        private WCGGuiWndSprite _m_wIcon;
    }
}
