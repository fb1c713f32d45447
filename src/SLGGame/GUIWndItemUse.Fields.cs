using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndItemUse
    {
        /// <summary> the kind of token/speed-up the window was opened for (OpenWindow) </summary>
        private EnumItemType _m_vType;
        /// <summary> seconds left on the march being sped up </summary>
        private int _m_RemainTime;
        /// <summary> set by an item row when it opened the general confirm; the next click closes it </summary>
        public bool showConfirm;
        private Vip vipData;
        private string titleName;
        private int curValue;
        private int totalValue;
        // localized countdown texts, fetched once at init
        private string RecoverEnergyOneKey;
        private string RecoverEnergyTokeAllKey;
        private string RecoverWarTokenOneKey;
        private string RecoverWarTokenAllKey;
        private string RecoverHuntTokenOneKey;
        private string RecoverHuntTokenAllKey;
        // seconds to the next point and to the full stock of each token
        private int energyOneTime;
        private int energyAllTime;
        private int warTokenOneTime;
        private int warTokenAllTime;
        private int huntTokenOneTime;
        private int huntTokenAllTime;
        /// <summary> the whole time of the march being sped up, for the bar </summary>
        private int _m_NeedTime;
    }
}
