/*
 * Shows one kingdom title row: the title's icon, name and buff attributes, plus the guild that
 * currently holds it. RefreshItem stores the title id and fills the title half, and RefreshPlayer
 * fills the guild half and decides whether the add or cancel control is shown. While shown, the
 * row listens for UPDATE_GUILD_TITLE and re-reads the holder for its stored id, so RefreshItem
 * must run before that message is of use. Add puts the id into PlayerTitleMgr.selectTitleID before
 * opening the guild select window, and cancel asks for confirmation before sending its request.
 */
using GarvaFen;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleItem : _ATALBasicUISubWnd<GUIMonoKingdomGuildTitleItem>
    {
        public GUIWndKingdomGuildTitleItem(GUIMonoKingdomGuildTitleItem _wnd) : base(_wnd) { }

        /// <summary>
        /// Sub-windows are built only for widgets the prefab provides, which is why reset and
        /// discard null-check them. The attribute list is created even when empty, so RefreshItem
        /// can always read its Count.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.imgPlayerTitle) {
                _m_wPlayerTitle = new WCGGuiWndSprite(wnd.imgPlayerTitle);
            }
            if (null != wnd.monoGulidFlag) {
                _m_wGuildFlag = new GUIWndSubGuildFlag(wnd.monoGulidFlag);
            }
            _m_wAttrList = new List<GUIWndAttribute>();
            if (null != wnd.attrList) {
                for (int i = 0; i < wnd.attrList.Count; i++) {
                    _m_wAttrList.Add(new GUIWndAttribute(wnd.attrList[i]));
                }
            }
            ALUGUICommon.combineBtnClick(wnd.btnCancle, OnClickCancle);
            ALUGUICommon.combineBtnClick(wnd.btnAdd, OnClickAdd);
            ALUGUICommon.combineBtnClick(wnd.btnGuild, OnClickGuild);
        }

        protected override void _onShowWnd()
        {
            // Listening only while shown means a hidden row is not refreshed by title updates.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_TITLE, UpdateGuildTitle);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_TITLE, UpdateGuildTitle);
        }

        /// <summary>
        /// Reset clears shown content but keeps the sub-windows for reuse; discard below releases
        /// them and nulls the fields.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_wPlayerTitle) {
                _m_wPlayerTitle.discardShowTexture();
            }
            if (null != _m_wGuildFlag) {
                _m_wGuildFlag.resetWnd();
            }
            if (null != _m_wAttrList) {
                for (int i = 0; i < _m_wAttrList.Count; i++) {
                    _m_wAttrList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wPlayerTitle) {
                _m_wPlayerTitle.discard();
                _m_wPlayerTitle = null;
            }
            if (null != _m_wGuildFlag) {
                _m_wGuildFlag.discard();
                _m_wGuildFlag = null;
            }
            if (null != _m_wAttrList) {
                for (int i = 0; i < _m_wAttrList.Count; i++) {
                    _m_wAttrList[i].discard();
                }
                _m_wAttrList.Clear();
                _m_wAttrList = null;
            }
        }

        void UpdateGuildTitle(object _obj)
        {
            SlgMsgInt tInt = (SlgMsgInt)_obj;
            // A value of -1 refreshes every shown row whatever its id; any other value refreshes
            // only the row holding that id, e.g. 5 updates just the row for title 5.
            if (-1 == tInt.value || tInt.value == _m_vTitleID) {
                RefreshPlayer(PlayerTitleMgr.instance.GetOwnTitleGuild(_m_vTitleID));
            }
        }

        void OnClickCancle(GameObject _go)
        {
            // The cancel request is sent only from the confirm callback, using the row's title id
            // at the time of confirming.
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("KingTitleCancleConfirm"), () => {
                PlayerTitleMgr.instance.ReqCancleTitle(_m_vTitleID);
            });
        }
        void OnClickAdd(GameObject _go)
        {
            // A positive cooldown blocks assigning; e.g. 3600 seconds shows a tip with the time
            // formatted as hours, minutes and seconds, and the select window stays closed.
            int _CDTime = PlayerTitleMgr.instance.GetTitleCDTime(_m_vTitleID);
            if (_CDTime > 0) {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("KingSetTitle_1", TimeUtil.ConvertSecondsToFormatStringHMS(_CDTime)));
                return;
            }
            // Must be set before the select window opens, because its rows read selectTitleID when
            // sending the assign request.
            PlayerTitleMgr.instance.selectTitleID = _m_vTitleID;
            SLGBasicUIWnd<GUIWndKingdomGuildTitleSelect, GUIMonoKingdomGuildTitleSelect>.instance.showWnd();
        }
        void OnClickGuild(GameObject _go)
        {
        }

        /// <summary>
        /// Only the first icon entry is used. Buffs fill attribute slots in order and unused slots
        /// are hidden: 2 buffs with 4 slots shows slots 0–1 and hides 2–3. With 5 buffs and 4 slots
        /// the first loop breaks at 4, the fifth buff is dropped and the second loop does not run.
        /// </summary>
        public void RefreshItem(RefData.GrandMapTitle _title)
        {
            _m_vTitleID = _title.Id;
            if (null != _m_wPlayerTitle) {
                _m_wPlayerTitle.setTexture(_title.Icon(0).Value.MainId, _title.Icon(0).Value.SubId);
            }
            for (int i = 0; i < _title.TitleBuffIdListLength; i++) {
                if (i >= _m_wAttrList.Count) {
                    break;
                }
                TransitionUtil.SetScienceAttrbute(_m_wAttrList[i], _title.TitleBuffIdList(i).Value.SciencePlusId, _title.TitleBuffIdList(i).Value.SciencePlusType);
                _m_wAttrList[i].showWnd();
            }
            for (int i = _title.TitleBuffIdListLength; i < _m_wAttrList.Count; i++) {
                _m_wAttrList[i].hideWnd();
            }
            ALUGUICommon.setLabelTxt(wnd.txtPlayerTitle, SLGLanguageSqlite.instance.getLanguage(_title.NameKey));
        }

        /// <summary>
        /// A null info means no guild holds the title: flag hidden, guild label emptied, add shown
        /// only to the king, cancel hidden. Otherwise the flag and label are shown, add is hidden
        /// and cancel is shown only to the king.
        /// </summary>
        public void RefreshPlayer(GuildInfo _info)
        {
            _m_vGuildInfo = _info;
            bool _isKing = PlayerTitleMgr.instance.IsPlayerKing();
            if (null == _info) {
                if (null != _m_wGuildFlag) {
                    _m_wGuildFlag.hideWnd();
                }
                ALUGUICommon.setLabelTxt(wnd.txtGuild, string.Empty);
                ALUGUICommon.setGameObjEnable(wnd.goAdd, _isKing);
                ALUGUICommon.setGameObjEnable(wnd.btnCancle, false);
            } else {
                if (null != _m_wGuildFlag) {
                    _m_wGuildFlag.showWnd();
                    _m_wGuildFlag.SetGuildFlag(_info.flagInfo);
                }
                // E.g. code ABC and name Lions gives "[ABC] Lions".
                ALUGUICommon.setLabelTxt(wnd.txtGuild, "[" + _info.guildCode + "] "+  _info.guildName);
                ALUGUICommon.setGameObjEnable(wnd.goAdd, false);
                ALUGUICommon.setGameObjEnable(wnd.btnCancle, _isKing);
            }
        }
    }
}
