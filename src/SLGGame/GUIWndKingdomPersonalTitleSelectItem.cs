/*
 * Shows one player in the title-grant grid, from either a guild member record or a player base
 * record, and remembers that player's uid. Both refresh methods colour the row by whether the
 * currently selected title is a buff and set name and icon; only the member form shows the guild
 * job and donation block. Clicking select sends a title request for the stored uid.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleSelectItem : GarvaFen._ATALUGUIBasicGridItemWnd<GUIMonoKingdomPersonalTitleSelectItem>
    {
        public GUIWndKingdomPersonalTitleSelectItem(GUIMonoKingdomPersonalTitleSelectItem _wnd) : base(_wnd) { }
        protected override void _onWndInitDone()
        {
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            // The select button is bound once at init, and the handler reads the player uid stored
            // by the latest RefreshItem.
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickSelect);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_wIcon != null)
            {
                // Reset frees the shown texture but keeps the sprite wrapper, so a later
                // RefreshItem can set a new icon.
                _m_wIcon.discardShowTexture();
            }

        }

        protected override void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
                _m_wIcon = null;
            }
        }

        /// <summary>
        /// 国王为该玩家授予选中的称号,非国王时提示并打开国王界面
        /// </summary>
        private void OnClickSelect(GameObject _go)
        {
            if ( Singleton<PlayerTitleMgr>.instance.IsPlayerKing())
            {
                // The title sent is the one selected in PlayerTitleMgr at click time, not when the
                // row was drawn.
                Singleton<PlayerTitleMgr>.instance.ReqPlayerTitle(_m_vPlayerID, PlayerTitleMgr.instance.selectTitleID);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("KingSetTitle_2"));
                SLGBasicUIWnd<GUIWndKing, GUIMonoKing>.instance.showWnd(null);
            }
        }
        public void RefreshItem(GuildMemberInfo _info)
        {
            // A null record leaves the previous uid and display unchanged.
            if (_info == null)
                return;

            _m_vPlayerID = _info.uid;
            if (_m_wIcon != null)
            {
                _m_wIcon.setTexture(_info.icon);
            }
            // Exactly one of the two backgrounds is active, chosen by whether the selected title
            // is a buff.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goGoodBg, PlayerTitleMgr.instance.selectTitleIsBuff);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBadBg, !PlayerTitleMgr.instance.selectTitleIsBuff);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goGuildInfo,true);
            // Members are labelled with the local player's own guild code, for example "[ABC]
            // name".
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtName, StringUtil.StringBuild("[", CharacterMgr.instance.GuildCode, "] ", _info.name));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuildJob, SLGLanguageSqlite.instance.GetLanguage(_info.guildJob.ToString()));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuildDonate, _info.donate);
        }
        public void RefreshItem(PlayerBaseInfo _info)
        {
            if (_info == null)
                return;

            _m_vPlayerID = _info.uid;
            if (_m_wIcon != null)
            {
                _m_wIcon.setTexture(_info.icon);
            }
            // Other players' names come from TransitionUtil, since their guild code is in their
            // own record.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetPlayerNameWithGuildCode(_info));
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goGoodBg, PlayerTitleMgr.instance.selectTitleIsBuff);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBadBg, !PlayerTitleMgr.instance.selectTitleIsBuff);
            // The guild info block is hidden here, as base info supplies no guild job or donation.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goGuildInfo, false);
        }

    }

    
}
