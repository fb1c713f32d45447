/*
 * Represents one row of the blocked-player list. Init wraps the icon and VIP images in sprite
 * helpers and binds the remove button. RefreshChatItem fills the name, VIP level, block time and
 * images from a ChatPlayerBaseInfo, and it records the player id. Clicking remove sends a
 * blacklist-delete message for that id. Reset unloads the textures but keeps the helpers for
 * reuse, while discard releases the helpers.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
using DG.Tweening;


namespace SLGGame
{
    public partial class GUIWndChatBlockPlayerItem : _ATALUGUIBasicGridItemWnd<GUIMonoChatBlockPlayerItem>
    {
        public GUIWndChatBlockPlayerItem(GUIMonoChatBlockPlayerItem _wnd) : base(_wnd) { }
        
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            
            if (null != wnd.imgIcon)
            {
                _m_sIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
            
            if (null != wnd.imgVip)
            {
                _m_vVip = new WCGGuiWndSprite(wnd.imgVip);
            }

            ALUGUICommon.combineBtnClick(wnd.btnRemove, OnClickRemove);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // The helpers stay alive here, so the next RefreshChatItem can set new textures on
            // them. The icon and the VIP image are unloaded through different calls.
            if(_m_sIcon != null)
            {
                _m_sIcon.discardShowTexture();
            }
            
            if(_m_vVip != null)
            {
                _m_vVip.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            // Each helper is discarded and then set to null, so a later reset or refresh skips it.
            if(_m_sIcon != null)
            {
                _m_sIcon.discard();
                _m_sIcon = null;
            }

            if (_m_vVip != null)
            {
                _m_vVip.discard();
                _m_vVip = null;
            }
        }

        void OnClickRemove(GameObject _go)
        {
            // The id sent is the one stored by the most recent RefreshChatItem. Nothing in this
            // method removes the row.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_018_005_BlacklistDel.make_018_005_BlacklistDel(_m_vBlockPlayerId));
        }

        public void RefreshChatItem(ChatPlayerBaseInfo _blockPlayerInfo)
        {
            if (_blockPlayerInfo == null)
                return;

            // The id is stored first, so the remove button targets this player even when a later
            // step is skipped.
            _m_vBlockPlayerId = _blockPlayerInfo.id;
            
            string AllyPrefixName = string.Empty;
            // A guild tag is placed before the name only when guildId is nonzero. For example,
            // guildCode "ABC" gives the prefix "[ABC]", and a guildId of 0 leaves the prefix
            // empty.
            if (_blockPlayerInfo.guildId != 0)
            {
                AllyPrefixName = "[" + _blockPlayerInfo.guildCode + "]";
            }

            if (_m_vVip != null)
            {
                Vip vipData = VipTable.VipsByKey(_blockPlayerInfo.vipLv);
                // The texture comes from the first icon entry (index 0) of the VIP table row for
                // the player's VIP level.
                _m_vVip.setTexture(vipData.Icon(0).Value.MainId, vipData.Icon(0).Value.SubId);
            }
            
            ALUGUICommon.setLabelTxt(wnd.txtName, StringUtil.StringBuild(AllyPrefixName, _blockPlayerInfo.name));
            ALUGUICommon.setLabelTxt(wnd.txtVipLv, StringUtil.StringBuild("Vip ", _blockPlayerInfo.vipLv));
            // The block time is shown with zero-padded fields on a 24-hour clock, in
            // year-month-day then hour:minute:second order.
            ALUGUICommon.setLabelTxt(wnd.txtBlockTime, _blockPlayerInfo.blockTime.ToString("yyyy-MM-dd HH:mm:ss"));

            if (_m_sIcon != null)
            {
                _m_sIcon.setTexture(_blockPlayerInfo.icon);
            }
        }
    }
}
