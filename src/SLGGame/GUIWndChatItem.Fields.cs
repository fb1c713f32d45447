// The window's own fields that its methods use (the other half of GUIWndChatItem).
namespace SLGGame
{
    public partial class GUIWndChatItem
    {
        private GUIWndChatInfoItem _m_wLeftChatInfo;
        private GUIWndChatInfoItem _m_wRightChatInfo;
        /// <summary> the heights of the message shown and of its translation </summary>
        private float _m_vPreferredHeight;
        private float _m_vTranslateHeight;
    }
}
