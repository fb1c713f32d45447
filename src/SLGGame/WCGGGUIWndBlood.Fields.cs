using System.Collections.Generic;

namespace SLGGame
{
    public partial class WCGGGUIWndBlood
    {
        /// <summary> the scale the tips are drawn at </summary>
        private float _m_fWndScale;
        /// <summary> the pools of blood bars, one a bar type </summary>
        private Dictionary<EWCGBloodBarType, WCGBloodUICache> bloodUICacheMap;
        /// <summary> the pools of special-hurt tips, one a tip type </summary>
        private List<WCGSpecialHurtUICahceData> _m_ucSpecialHurtTipCacheList;
        /// <summary> run when the player's hero-skill operation ends; cleared with the window </summary>
        public System.Action onSelectHeroSkillOpEnd;

        public partial class WCGSpecialHurtUICahceData
        {
            /// <summary> the tip type the pool serves, how long a tip stays, and the pool </summary>
            public SLGBattle.EWCGSpecialHurtTipType tipType;
            public float disableTime;
            public LANRARIASpecialHurtTipUICache tipUICache;
        }
    }
}
