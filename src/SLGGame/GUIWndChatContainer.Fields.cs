// The window's own fields that its methods use (the other half of GUIWndChatContainer).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndChatContainer
    {
        private List<GUIWndChatItem> _m_lChatList;
        /// <summary> the messages listed </summary>
        private List<ChatInfo> _m_lChatInfoList;
    }
}
