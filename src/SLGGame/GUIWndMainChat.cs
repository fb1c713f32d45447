/*
 * Drives the compact chat panel on the main screen: a fixed set of preview lines, a red badge with
 * the count of new chats, and a button into the full chat window. While shown, it listens for
 * three chat messages. Full and channel updates refresh both the badge and the lines, and red-icon
 * updates refresh only the badge. Lines come from ChatMgr's recent list and are matched to preview
 * slots by index.
 */
using GarvaFen;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SLGGame
{
    public partial class GUIWndMainChat : _ATALBasicUISubWnd<GUIMonoMainChat>
    {
        public GUIWndMainChat(GUIMonoMainChat _wnd)
        :base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            if (null == wnd) return;

            if (null != wnd.subSysMsg)
            {
                subSysMsg = new GUIWndSubSysMsg(wnd.subSysMsg);
            }

            // One wrapper is made per preview slot in the view, so the slot count fixes how many
            // messages can be shown.
            if(wnd.monoMainChatInfoList != null)
            {
                _m_lChatInfoList = new System.Collections.Generic.List<GUIWndMainChatInfo>();

                for(int i = 0;i < wnd.monoMainChatInfoList.Count;i++)
                {
                    _m_lChatInfoList.Add(new GUIWndMainChatInfo(wnd.monoMainChatInfoList[i]));
                }
            }

            // The count returned here is not used. The badge is set from the UPDATE_CHAT_ALL
            // handler instead.
            Singleton<ChatMgr>.instance.GetNewChatCount();

            ALUGUICommon.combineBtnClick(wnd.btnChat, this.OnClickChat);
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CHAT_ALL, UpdateChatAll);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CHAT_Channel, UpdateChatChannel);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CHAT_REDICON, UpdateChatRedIcon);

            // Sending UPDATE_CHAT_ALL right after registering lets the handlers just added fill
            // the badge and lines with the current data as the panel appears.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CHAT_ALL);

            if (subSysMsg != null)
            {
                subSysMsg.showWnd();
            }


        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CHAT_ALL, UpdateChatAll);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CHAT_Channel, UpdateChatChannel);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CHAT_REDICON, UpdateChatRedIcon);

            if (subSysMsg != null)
            {
                subSysMsg.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if(_m_lChatInfoList != null)
            {
                for(int i = 0;i < _m_lChatInfoList.Count;i++)
                {
                    _m_lChatInfoList[i].resetWnd();
                }
            }

            if(subSysMsg != null)
            {
                subSysMsg.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_lChatInfoList != null)
            {
                for (int i = 0; i < _m_lChatInfoList.Count; i++)
                {
                    _m_lChatInfoList[i].discard();
                }

                _m_lChatInfoList.Clear();
            }

            // The list is set to null even when it was already null, so RefreshInfo's null check
            // stops any binding after discard.
            _m_lChatInfoList = null;

            if (subSysMsg != null)
            {
                subSysMsg.discard();
                subSysMsg = null;
            }
        }

        /// <summary>
        /// The badge is visible only for a positive count, while the number label is updated in
        /// every case.
        /// </summary>
        private void RefreshRedIcon ( int _count )
        {
            ALUGUICommon.setGameObjEnable(wnd.goRedIcon, _count > 0);
            ALUGUICommon.setLabelTxt(wnd.txtRedIconNum, _count);
        }

        private void UpdateChatAll(object _objs)
        {
            RefreshRedIcon(Singleton<ChatMgr>.instance.GetNewChatCount());
            RefreshInfo(Singleton<ChatMgr>.instance.GetRecentChatInfoList());
        }

        private void UpdateChatChannel(object _objs)
        {
            RefreshRedIcon(Singleton<ChatMgr>.instance.GetNewChatCount());
            RefreshInfo(Singleton<ChatMgr>.instance.GetRecentChatInfoList());
        }

        private void UpdateChatRedIcon(object _objs)
        {
            RefreshRedIcon(Singleton<ChatMgr>.instance.GetNewChatCount());
        }

        private void OnClickChat(GameObject _go)
        {
            // A ReNameTimes of 0 blocks chat. A blank mask covers the screen while a tip asks for
            // a name first, and closing the tip lifts the mask and opens the role-name input.
            if (Singleton<CharacterMgr>.instance.ReNameTimes == 0)
            {
                SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PlayerNameFirst"), () =>
                {
                    SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
                    SLGBasicUIWnd<GUIWndGeneralTextInput, GUIMonoGeneralTextInput>.instance.OpenGeneralInput(CreateNameType.RoleName);
                });
            }
            else
            {
                SLGBasicUIWnd<GUIWndChat, GUIMonoChat>.instance.showWnd();
            }
        }

        /// <summary>
        /// Binds message i to preview slot i. Messages beyond the slot count are ignored, and slots
        /// without a message are hidden. For example, with 5 slots and 3 messages, slots 0 to 2 are
        /// filled and shown and slots 3 and 4 are hidden. With 7 messages, only the first 5 are
        /// shown and nothing is hidden.
        /// </summary>
        public void RefreshInfo(List<ChatInfo> _infoList)
        {
            if (_infoList == null || _m_lChatInfoList == null) return;

            for (int i = 0; i < _infoList.Count; i++)
            {
                if (_m_lChatInfoList.Count > i)
                {
                    _m_lChatInfoList[i].RefreshInfo(_infoList[i]);
                    _m_lChatInfoList[i].showWnd();
                }
            }

            for (int i = _infoList.Count; i < _m_lChatInfoList.Count;i++)
            {
                _m_lChatInfoList[i].hideWnd();
            }
        }
    }
}
