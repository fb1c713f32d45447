// The window's own fields that its methods use (the other half of GUIWndSubHeroDetailInfo).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubHeroDetailInfo
    {
        private WCGGuiWndSprite _m_wSptStrategy;
        private WCGGuiWndSprite _m_wSptInterior;
        private WCGGuiWndSprite _m_wSpCharm;
        private WCGGuiWndSprite _m_wSptAtk;
        private WCGGuiWndSprite _m_wSptDef;
        private WCGGuiWndSprite _m_wSptAux;
        /// <summary> made before the base constructor runs _onWndInitDone, which fills it </summary>
        private List<GUIWndSubSkillItem> _m_wPassiveSkill = new List<GUIWndSubSkillItem>();
        private RefData.ActorLvl actorLv;
        private GUIWndSubSkillItem _m_wActiveSkill;
        private GUIWndSubSkillItem curSelectSkill;
    }
}
