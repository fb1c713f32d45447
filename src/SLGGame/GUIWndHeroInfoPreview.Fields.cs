using System.Collections.Generic;
// The window's own fields that its methods use (the other half of GUIWndHeroInfoPreview).
namespace SLGGame
{
    public partial class GUIWndHeroInfoPreview
    {
        private WCGGuiWndSprite _m_wArmyType;
        private WCGGuiWndSprite _m_wCampType;
        private GUIWndSubSkillItem _m_wActiveSkill;
        private List<GUIWndSubSkillItem> _m_wPassiveSkill;
        /// <summary> the hero shown </summary>
        private int heroRefId;
        /// <summary> the heroes the arrows page through; null for a single hero </summary>
        private List<int> heroIdList;
        private int curIndex;
    }
}
