// The window's own fields that its methods use (the other half of GUIWndGiftDetailInfo).
namespace SLGGame
{
    public partial class GUIWndGiftDetailInfo
    {
        private GUIWndItemReceiveGrid _m_vRecGrid;
    }
}
