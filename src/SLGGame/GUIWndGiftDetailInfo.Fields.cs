// The window's own fields that its methods use (the other half of GUIWndGiftDetailInfo).
namespace SLGGame
{
    public partial class GUIWndGiftDetailInfo
    {
        private GUIWndItemReceiveGrid _m_vRecGrid;
        /// <summary> the gift's name and its rewards </summary>
        private string _m_lName;
        private SLGGame.RefData.Reward _m_vReward;
    }
}
