/*
 * Fills one preview line of the main chat panel: the channel tag in brackets, the sender name
 * (blank for system messages), and then either an emoji sprite or the message text. Reset drops
 * the emoji texture, and discard releases the sprite wrapper.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SLGGame
{
    public partial class GUIWndMainChatInfo : _ATALBasicUISubWnd<GUIMonoMainChatInfo>
    {
        public GUIWndMainChatInfo(GUIMonoMainChatInfo _wnd)
        :base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            if (null == wnd) return;

            if(null != wnd.imgEmoji)
            {
                _m_wEmoji = new WCGGuiWndSprite(wnd.imgEmoji);
            }
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
            if (_m_wEmoji != null)
            {
                _m_wEmoji.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wEmoji != null)
            {
                _m_wEmoji.discard();
            }

            _m_wEmoji = null;
        }

        public void RefreshInfo(ChatInfo _info)
        {
            if (_info == null) return;
            
            // Text and emoji are switched so that only one of them is visible for a given message.
            ALUGUICommon.setGameObjEnable(wnd.txtSendContent, !_info.isEmoji);
            ALUGUICommon.setGameObjEnable(wnd.goEmoji, _info.isEmoji);

            // The channel name comes from ChatMgr with its flag argument set to true and is
            // wrapped in square brackets.
            ALUGUICommon.setLabelTxt(wnd.txtSendChannel, "[" + Singleton<ChatMgr>.instance.GetChatChannelString(_info,true) + "]");
            ALUGUICommon.setLabelTxt(wnd.txtSendName, !_info.isSystem ? _info.senderName : string.Empty);

            if (_info.isEmoji)
            {
                if(_m_wEmoji != null)
                {
                    _m_wEmoji.setTexture(_info.emojiMainId, _info.emojiSubId);
                }
            }
            else
            {
                // Preview lines use the GetContent(true) form, which differs from the two-argument
                // form the chat bubbles use.
                string _content = _info.GetContent(true);
                ALUGUICommon.setLabelTxt(wnd.txtSendContent, _content);
            }
        }
    }
}
