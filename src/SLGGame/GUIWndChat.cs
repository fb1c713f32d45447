using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The chat window. It shows the recent chat the chat manager keeps; the list's cells ask for
    /// their entry by index (GetChatInfo). Opened from a battle replay, closing it goes back to the
    /// replay rather than to the main screen.
    /// </summary>
    public partial class GUIWndChat : SLGBasicUIWnd<GUIWndChat, GUIMonoChat>
    {
        private List<ChatInfo> _m_lChatInfoList = new List<ChatInfo>();
        private bool _m_bIsBattleBack = false;

        public GUIWndChat() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoChat.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoChat.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary> whether the window was opened from a battle replay </summary>
        public bool isBattleBack { get { return _m_bIsBattleBack; } }

        public int chatCount { get { return _m_lChatInfoList.Count; } }

        protected override void _onShowWnd()
        {
            RefreshChat();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CHAT_Channel, _onChatUpdate);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CHAT_Channel, _onChatUpdate);
        }

        public void OpenWnd(bool _isBattleBack)
        {
            _m_bIsBattleBack = _isBattleBack;
            OpenWnd();
        }

        private void _onChatUpdate(object _param)
        {
            RefreshChat();
        }

        /// <summary>
        /// Takes the recent chat again from the chat manager (a blocked player's lines are gone
        /// from it after a block or unblock).
        /// </summary>
        public void RefreshChat()
        {
            List<ChatInfo> list = Singleton<ChatMgr>.instance.GetRecentChatInfoList();
            _m_lChatInfoList = list == null ? new List<ChatInfo>() : new List<ChatInfo>(list);
        }

        /// <summary> the entry at that index, null outside the list </summary>
        public ChatInfo GetChatInfo(int _idx)
        {
            if (_idx < 0 || _idx >= _m_lChatInfoList.Count)
                return null;
            return _m_lChatInfoList[_idx];
        }
    }
}
